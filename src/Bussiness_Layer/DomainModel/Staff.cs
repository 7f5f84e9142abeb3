/*
 * Holds a staff member's personal data, login account and password strings, timestamps, and their
 * role, stored both as RoleId and as the Role object.
 */
using System;

namespace Bussiness_Layer.DomainModel
{
    public class Staff
    {
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public Nullable<DateTime> StaffBirth { get; set; }
        public Nullable<bool> StaffSex { get; set; }
        public string StaffAccount { get; set; }
        public string StaffPassword { get; set; }
        /// <summary>
        /// A non-nullable int, so a new Staff has RoleId 0 until it is set; the Role object must be
        /// kept matching by hand.
        /// </summary>
        public int RoleId { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }
    
        public virtual Role Role { get; set; }
    }
}
