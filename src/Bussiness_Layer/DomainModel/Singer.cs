/*
 * Holds a singer's name, optional birth date, sex, description and photo string, with no links to
 * other types.
 */
using System;

namespace Bussiness_Layer.DomainModel
{
    public class Singer
    {
        public string SingerId { get; set; }
        public string SingerName { get; set; }
        public Nullable<DateTime> SingerBirth { get; set; }
        /// <summary>
        /// Unlike Author, Staff and User, sex here is a plain bool, so an unset value reads as
        /// false rather than null.
        /// </summary>
        public bool SingerSex { get; set; }
        public string SingerDescription { get; set; }
        public string SingerPhoto { get; set; }
    }
}
