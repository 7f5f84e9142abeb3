/*
 * Runs a console walk-through of the business layer against a fresh SQLite file in the temp
 * folder. It adds a type, two resources, an author and two author–resource links, then lists them.
 * It then renames one resource, drops one link and lists again. Finally it repeats an author add
 * to show the failure text.
 */
using System;
using System.IO;
using System.Linq;
using Bussiness_Layer.BussinessLayout;
using Bussiness_Layer.DomainModel;

namespace Bussiness_Layer.Example
{
    public class Program
    {
        public static void Main()
        {
            string file = Path.Combine(Path.GetTempPath(), "SelviZa-example.db");
            // Deleting first gives each run an empty database, so schema creation runs and the
            // adds below don't collide with rows from an earlier run; File.Delete does nothing
            // when the file is absent.
            File.Delete(file);
            // Must be set before any manager is used, because each new context reads this static
            // value when it is configured.
            SelviZaEntities.ConnectionString = "Data Source=" + file;

            var types = new BL_ResourceType();
            var resources = new BL_Resources();
            var authors = new BL_Author();
            var links = new BL_ResourceAuthorDetail();

            Print("add type T1", types.Add(new ResourceType { ResourceTypeId = "T1", ResourceTypeName = "Song" }));
            var song = new Resources { ResourceId = "R1", ResourceName = "Morning", ResourceTypeId = "T1" };
            Print("add resource R1", resources.Add(song));
            Print("add resource R2", resources.Add(new Resources { ResourceId = "R2", ResourceName = "Evening", ResourceTypeId = "T1" }));
            Print("add author A1", authors.Add(new Author { AuthorId = "A1", AuthorName = "Ann" }));
            Print("link A1-R1", links.Add(new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R1" }));
            Print("link A1-R2", links.Add(new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R2" }));
            List(resources, links);

            // song is the object passed to Add above; Update stores its current values, so R1 is
            // saved under the new name.
            song.ResourceName = "Morning Song";
            // The ?. prints an empty name when Update returns null after a failed save.
            Console.WriteLine("update R1: " + resources.Update(song)?.ResourceName);
            Print("delete link A1-R2", links.Delete(new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R2" }));
            List(resources, links);

            // A1 already exists, so this prints the database's unique-constraint message instead
            // of ok.
            Print("add author A1 again", authors.Add(new Author { AuthorId = "A1", AuthorName = "Ann" }));
        }

        private static void Print(string what, string result)
        {
            // Managers return an empty string for success and the error text otherwise.
            Console.WriteLine(what + ": " + (result == "" ? "ok" : result));
        }

        private static void List(BL_Resources resources, BL_ResourceAuthorDetail links)
        {
            foreach (var r in resources.LoadData())
            {
                Console.WriteLine("  resource " + r.ResourceId + " " + r.ResourceName + " (" + r.ResourceTypeId + ")");
            }
            Console.WriteLine("  links " + string.Join(", ", links.LoadData().Select(l => l.AuthorId + "-" + l.ResourceId)));
        }
    }
}
