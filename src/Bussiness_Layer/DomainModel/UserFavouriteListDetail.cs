/*
 * Pairs one favourite list with one resource by key, with optional timestamps and references to
 * both objects.
 */
using System;

namespace Bussiness_Layer.DomainModel
{
    public class UserFavouriteListDetail
    {
        public string UserFavouriteListId { get; set; }
        public string ResourceId { get; set; }
        public Nullable<System.DateTime> Inserted { get; set; }
        public Nullable<System.DateTime> Updated { get; set; }

        public virtual Resources Resource { get; set; }
        public virtual UserFavouriteList UserFavouriteList { get; set; }
    }
}
