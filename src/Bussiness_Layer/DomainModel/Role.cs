/*
 * Defines a role by an integer id, a name and a table-name string, with timestamps and the staff
 * members who hold it.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
    public class Role
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
        public string RoleOnTableName { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }

        public virtual ICollection<Staff> Staffs { get; set; }

        public Role()
        {
            // Initialised empty, so the staff set is never null on a new role.
            this.Staffs = new HashSet<Staff>();
        }
    }
}
