/*
 * Holds a user's personal data, account and password strings, timestamps, and two collections: the
 * resources they own and their favourite lists.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
    public class User
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public Nullable<DateTime> UserBirth { get; set; }
        public Nullable<bool> UserSex { get; set; }
        public string Account { get; set; }
        public string Password { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }

        /// <summary>
        /// The other side of Resources.User and Resources.UserId; adding a resource here does not
        /// set either of those on the resource.
        /// </summary>
        public virtual ICollection<Resources> Resources { get; set; }
        public virtual ICollection<UserFavouriteList> UserFavouriteLists { get; set; }

        public User()
        {
            // Both sets start empty, so a new user can take resources and favourite lists without
            // a null check.
            this.Resources = new HashSet<Resources>();
            this.UserFavouriteLists = new HashSet<UserFavouriteList>();
        }
    }
}
