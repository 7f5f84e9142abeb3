/*
 * Holds one author's name and description, an optional birth date and sex, insert and update
 * timestamps, and the set of resources linked to that author.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
    public class Author
    {
        public string AuthorId { get; set; }
        public string AuthorName { get; set; }
        public string AuthorDescription { get; set; }
        public Nullable<DateTime> AuthorBirth { get; set; }
        /// <summary>
        /// Nullable, so a sex that was never set stays null instead of defaulting to false.
        /// </summary>
        public Nullable<bool> AuthorSex { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }

        public virtual ICollection<Resources> Resources { get; set; }

        public Author()
        {
            // Starting with an empty set lets callers add resources at once, without a null check.
            this.Resources = new HashSet<Resources>();
        }
    }
}
