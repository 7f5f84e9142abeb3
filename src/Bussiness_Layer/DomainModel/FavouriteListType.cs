/*
 * Describes a kind of favourite list by id and name, with optional timestamps and the user lists
 * that are of this kind.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
    public class FavouriteListType
    {
        public string FavouriteListTypeId { get; set; }
        public string FavouriteListTypeName { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }

        public virtual ICollection<UserFavouriteList> UserFavouriteLists { get; set; }

        public FavouriteListType()
        {
            // An empty set keeps UserFavouriteLists non-null on a new instance, so Add works
            // immediately.
            this.UserFavouriteLists = new HashSet<UserFavouriteList>();
        }
    }
}
