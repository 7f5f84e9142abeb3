/*
 * Runs xUnit tests that drive each entity manager through add, load, update and delete, each test
 * against its own throwaway SQLite file. Tests whose entities carry foreign keys first insert the
 * rows those keys point at. They then hand two sample entities, an in-place change and a string
 * description to Job. The remaining tests check the messages for duplicate, null and dangling
 * keys, the null from updating a missing row, and that a link row is what the many-to-many
 * navigation reads.
 */
using System;
using System.IO;
using System.Linq;
using Bussiness_Layer.BussinessLayout;
using Bussiness_Layer.DomainModel;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Bussiness_Layer.Tests
{
    // One class: SelviZaEntities.ConnectionString is a single static setting.
    public class ManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own Guid-named
        /// database.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public ManagerTests()
        {
            // Set in the constructor so it is in place before any manager in the test opens a
            // context.
            SelviZaEntities.ConnectionString = "Data Source=" + file;
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        // Adds two rows, sees both, updates the first, deletes the second, sees the first as updated.
        private static void Job<T>(BL_Base<T> manager, T first, T second, Action<T> change, Func<T, string> describe) where T : class
        {
            Assert.Equal("", manager.Add(first));
            Assert.Equal("", manager.Add(second));
            // Loaded rows are new objects, so both sides are compared through describe and sorted,
            // because the load order is not fixed.
            Assert.Equal(new[] { describe(first), describe(second) }.OrderBy(s => s), manager.LoadData().Select(describe).OrderBy(s => s));
            change(first);
            // Update hands back the very object it was given when the save succeeds.
            Assert.Same(first, manager.Update(first));
            Assert.Equal("", manager.Delete(second));
            // Only the first row remains, and its description carries the change, which shows the
            // update reached the database.
            Assert.Equal(new[] { describe(first) }, manager.LoadData().Select(describe));
        }

        private static void AddResources()
        {
            // Results are not checked; these typeless resources only serve as foreign-key targets.
            new BL_Resources().Add(new Resources { ResourceId = "R1", ResourceName = "Song" });
            new BL_Resources().Add(new Resources { ResourceId = "R2", ResourceName = "Clip" });
        }

        [Fact]
        public void Authors()
        {
            Job(new BL_Author(), new Author { AuthorId = "A1", AuthorName = "Ann" }, new Author { AuthorId = "A2", AuthorName = "Bob" },
                a => a.AuthorName = "Anna", a => a.AuthorId + a.AuthorName);
        }

        [Fact]
        public void Singers()
        {
            Job(new BL_Singer(), new Singer { SingerId = "S1", SingerName = "Sia" }, new Singer { SingerId = "S2", SingerName = "Sam" },
                s => s.SingerName = "Sia F", s => s.SingerId + s.SingerName);
        }

        [Fact]
        public void ResourceTypes()
        {
            Job(new BL_ResourceType(), new ResourceType { ResourceTypeId = "T1", ResourceTypeName = "Song" }, new ResourceType { ResourceTypeId = "T2", ResourceTypeName = "Clip" },
                t => t.ResourceTypeName = "Track", t => t.ResourceTypeId + t.ResourceTypeName);
        }

        [Fact]
        public void Resources()
        {
            new BL_ResourceType().Add(new ResourceType { ResourceTypeId = "T1" });
            // R2 has no type, so the test also expects a resource without a type to be accepted.
            Job(new BL_Resources(), new Resources { ResourceId = "R1", ResourceName = "Song", ResourceTypeId = "T1" }, new Resources { ResourceId = "R2", ResourceName = "Clip" },
                r => r.ResourceName = "Song 2", r => r.ResourceId + r.ResourceName + r.ResourceTypeId);
        }

        [Fact]
        public void ResourceAuthorLinks()
        {
            AddResources();
            new BL_Author().Add(new Author { AuthorId = "A1" });
            // The change does nothing because both columns form the key; Update must still succeed
            // and return the same object.
            Job(new BL_ResourceAuthorDetail(), new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R1" }, new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R2" },
                d => { }, d => d.AuthorId + d.ResourceId);
        }

        [Fact]
        public void ResourceSingerLinks()
        {
            AddResources();
            new BL_Singer().Add(new Singer { SingerId = "S1" });
            Job(new BL_ResourceSingerDetail(), new ResourceSingerDetail { SingerId = "S1", ResourceId = "R1" }, new ResourceSingerDetail { SingerId = "S1", ResourceId = "R2" },
                d => { }, d => d.SingerId + d.ResourceId);
        }

        [Fact]
        public void Users()
        {
            Job(new BL_User(), new User { UserId = "U1", UserName = "Ann", Account = "ann" }, new User { UserId = "U2", UserName = "Bob", Account = "bob" },
                u => u.Password = "secret", u => u.UserId + u.UserName + u.Password);
        }

        [Fact]
        public void FavouriteListTypes()
        {
            Job(new BL_FavouriteListType(), new FavouriteListType { FavouriteListTypeId = "F1", FavouriteListTypeName = "Liked" }, new FavouriteListType { FavouriteListTypeId = "F2", FavouriteListTypeName = "Later" },
                f => f.FavouriteListTypeName = "Loved", f => f.FavouriteListTypeId + f.FavouriteListTypeName);
        }

        [Fact]
        public void UserFavouriteLists()
        {
            new BL_User().Add(new User { UserId = "U1" });
            new BL_FavouriteListType().Add(new FavouriteListType { FavouriteListTypeId = "F1" });
            new BL_FavouriteListType().Add(new FavouriteListType { FavouriteListTypeId = "F2" });
            // L2 has no type; the change moves L1 from F1 to F2, so both types must exist
            // beforehand.
            Job(new BL_UserFavouriteList(), new UserFavouriteList { UserFavouriteListId = "L1", UserId = "U1", FavouriteListTypeId = "F1" }, new UserFavouriteList { UserFavouriteListId = "L2", UserId = "U1" },
                l => l.FavouriteListTypeId = "F2", l => l.UserFavouriteListId + l.UserId + l.FavouriteListTypeId);
        }

        [Fact]
        public void FavouriteListEntries()
        {
            AddResources();
            new BL_UserFavouriteList().Add(new UserFavouriteList { UserFavouriteListId = "L1" });
            Job(new BL_UserFavouriteListDetail(), new UserFavouriteListDetail { UserFavouriteListId = "L1", ResourceId = "R1" }, new UserFavouriteListDetail { UserFavouriteListId = "L1", ResourceId = "R2" },
                d => d.Updated = new DateTime(2026, 1, 2), d => d.UserFavouriteListId + d.ResourceId + d.Updated);
        }

        [Fact]
        public void Roles()
        {
            // RoleId is left unset yet is part of the description, so the test relies on the key
            // generated during Add being written back onto each object.
            Job(new BL_Role(), new Role { RoleName = "Admin" }, new Role { RoleName = "Editor" },
                r => r.RoleOnTableName = "Staff", r => r.RoleId + r.RoleName + r.RoleOnTableName);
        }

        [Fact]
        public void Staffs()
        {
            // Explicit ids let the staff rows below refer to roles 1 and 2.
            new BL_Role().Add(new Role { RoleId = 1, RoleName = "Admin" });
            new BL_Role().Add(new Role { RoleId = 2, RoleName = "Editor" });
            Job(new BL_Staff(), new Staff { StaffId = "P1", StaffName = "Ann", RoleId = 1 }, new Staff { StaffId = "P2", StaffName = "Bob", RoleId = 1 },
                s => s.RoleId = 2, s => s.StaffId + s.StaffName + s.RoleId);
        }

        [Fact]
        public void Add_returns_a_message_for_a_duplicate_or_null_key()
        {
            var authors = new BL_Author();
            Assert.Equal("", authors.Add(new Author { AuthorId = "A1" }));
            // The second A1 breaks the primary key, and the innermost message carries SQLite's
            // UNIQUE text.
            Assert.Contains("UNIQUE", authors.Add(new Author { AuthorId = "A1" }));
            Assert.NotEqual("", authors.Add(new Author()));
            // Only the first author was stored; the failed adds left no rows behind.
            Assert.Single(authors.LoadData());
        }

        [Fact]
        public void Add_refuses_a_missing_foreign_row()
        {
            new BL_Author().Add(new Author { AuthorId = "A1" });
            // Role 9 and resource R9 were never added, so SQLite rejects both rows.
            Assert.Contains("FOREIGN KEY", new BL_Staff().Add(new Staff { StaffId = "P1", RoleId = 9 }));
            Assert.Contains("FOREIGN KEY", new BL_ResourceAuthorDetail().Add(new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R9" }));
        }

        [Fact]
        public void Delete_and_Update_of_a_missing_row_give_a_message_and_null()
        {
            var singers = new BL_Singer();
            // S9 was never stored, so the save touches no row and reports an error: Delete returns
            // a message and Update returns null.
            Assert.NotEqual("", singers.Delete(new Singer { SingerId = "S9" }));
            Assert.Null(singers.Update(new Singer { SingerId = "S9", SingerName = "Nobody" }));
        }

        [Fact]
        public void A_link_is_the_row_that_Author_Resources_reads()
        {
            AddResources();
            new BL_Author().Add(new Author { AuthorId = "A1" });
            new BL_ResourceAuthorDetail().Add(new ResourceAuthorDetail { AuthorId = "A1", ResourceId = "R2" });
            using (var db = new SelviZaEntities())
            {
                // Include loads Author.Resources through the join rows, and the single linked
                // resource is R2.
                Assert.Equal("R2", db.Authors.Include(a => a.Resources).Single().Resources.Single().ResourceId);
            }
        }
    }
}
