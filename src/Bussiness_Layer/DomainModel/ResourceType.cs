/*
 * Names a category of resource and collects the resources in it; each Resources instance points
 * back through both ResourceTypeId and ResourceType.
 */
using System;
using System.Collections.Generic;

namespace Bussiness_Layer.DomainModel
{
    public class ResourceType
    {
        public string ResourceTypeId { get; set; }
        public string ResourceTypeName { get; set; }
        public Nullable<DateTime> Inserted { get; set; }
        public Nullable<DateTime> Updated { get; set; }

        public virtual ICollection<Resources> Resources { get; set; }

        public ResourceType()
        {
            // Starts empty, so the collection is never null on a new instance.
            this.Resources = new HashSet<Resources>();
        }
    }
}
