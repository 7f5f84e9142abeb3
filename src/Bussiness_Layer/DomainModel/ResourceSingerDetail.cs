/*
 * Links one singer to one resource, holding both key strings and both referenced objects; nothing
 * here keeps the ids and the objects consistent.
 */
namespace Bussiness_Layer.DomainModel
{
    public class ResourceSingerDetail
    {
        public string SingerId { get; set; }
        public string ResourceId { get; set; }
    
        public Singer Singer { get; set; }
        public Resources Resource { get; set; }
    }
}
