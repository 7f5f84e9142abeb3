/*
 * Describes one resource: its name, URL and description, the type and user it belongs to,
 * timestamps, the favourite-list entries that include it, and its authors. Each single reference
 * is kept twice, as an id string and as an object, and nothing in the class keeps the two in step.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
    public class Resources
    {
        public string ResourceId { get; set; }
        public string ResourceName { get; set; }
        public string ResourceUrl { get; set; }
        /// <summary>
        /// Should match ResourceType.ResourceTypeId; setting this string alone leaves the
        /// ResourceType property unchanged, and the same holds for UserId and User.
        /// </summary>
        public string ResourceTypeId { get; set; }
        public string ResourceDescription { get; set; }
        public string UserId { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }

        public virtual ResourceType ResourceType { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<UserFavouriteListDetail> UserFavouriteListDetails { get; set; }
        /// <summary>
        /// The other side of Author.Resources; adding an author here does not add this resource to
        /// that author's set.
        /// </summary>
        public virtual ICollection<Author> Authors { get; set; }

        public Resources()
        {
            // Both collections start empty so they are never null on a new instance, while
            // ResourceType and User stay null until they are set.
            this.UserFavouriteListDetails = new HashSet<UserFavouriteListDetail>();
            this.Authors = new HashSet<Author>();
        }
    }
}
