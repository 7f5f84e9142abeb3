/*
 * Describes one user's favourite list: its key, owner and list type keys, optional timestamps, and
 * links to the user, the type and its detail rows.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
   public class UserFavouriteList
    {
        public UserFavouriteList()
        {
            // Starts empty so details can be added without a null check.
            this.UserFavouriteListDetails = new HashSet<UserFavouriteListDetail>();
        }

        public string UserFavouriteListId { get; set; }
        public string UserId { get; set; }
        public string FavouriteListTypeId { get; set; }
        public Nullable<System.DateTime> Inserted { get; set; }
        public Nullable<System.DateTime> Updated { get; set; }

        public virtual FavouriteListType FavouriteListType { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<UserFavouriteListDetail> UserFavouriteListDetails { get; set; }
    }
}
