/*
 * Links one author to one resource, holding both key strings and both referenced objects; nothing
 * here keeps the ids and the objects consistent.
 */
namespace Bussiness_Layer.DomainModel
{
    public class ResourceAuthorDetail
    {
        public string AuthorId { get; set; }
        public string ResourceId { get; set; }
    
        public Author Author { get; set; }
        public Resources Resource { get; set; }
    }
}
