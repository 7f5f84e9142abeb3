/*
 * Defines the EF Core context over a SQLite file named by a static connection string, with one set
 * per table, and creates the schema on first use. Keys that EF naming conventions cannot infer are
 * declared here. The resource–author many-to-many runs through ResourceAuthorDetail rows.
 */
using Microsoft.EntityFrameworkCore;

namespace Bussiness_Layer.DomainModel
{
    public class SelviZaEntities : DbContext
    {
        /// <summary>
        /// Read whenever a context is configured, so changing it redirects every context created
        /// afterwards.
        /// </summary>
        public static string ConnectionString = "Data Source=SelviZa.db";

        public SelviZaEntities()
        {
            // Creates the database and its tables when they don't exist yet; every construction
            // checks this.
            this.Database.EnsureCreated();
        }

        public virtual DbSet<Author> Authors { get; set; }
        public virtual DbSet<FavouriteListType> FavouriteListTypes { get; set; }
        public virtual DbSet<ResourceAuthorDetail> ResourceAuthorDetails { get; set; }
        public virtual DbSet<ResourceSingerDetail> ResourceSingerDetails { get; set; }
        public virtual DbSet<ResourceType> ResourceTypes { get; set; }
        public virtual DbSet<Resources> Resources { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<Singer> Singers { get; set; }
        public virtual DbSet<Staff> Staffs { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserFavouriteList> UserFavouriteLists { get; set; }
        public virtual DbSet<UserFavouriteListDetail> UserFavouriteListDetails { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Needed because the key convention looks for Id or ResourcesId, not ResourceId.
            modelBuilder.Entity<Resources>().HasKey(r => r.ResourceId);
            // Composite keys can only be declared through the model builder, not by convention.
            modelBuilder.Entity<ResourceSingerDetail>().HasKey(d => new { d.SingerId, d.ResourceId });
            modelBuilder.Entity<UserFavouriteListDetail>().HasKey(d => new { d.UserFavouriteListId, d.ResourceId });
            // Author.Resources and Resources.Authors both read ResourceAuthorDetail rows. Each row
            // is keyed by the author–resource pair and tied to both tables by foreign keys, so a
            // link to a missing author or resource is refused.
            modelBuilder.Entity<Resources>().HasMany(r => r.Authors).WithMany(a => a.Resources)
                .UsingEntity<ResourceAuthorDetail>(
                    j => j.HasOne(d => d.Author).WithMany().HasForeignKey(d => d.AuthorId),
                    j => j.HasOne(d => d.Resource).WithMany().HasForeignKey(d => d.ResourceId),
                    j => j.HasKey(d => new { d.AuthorId, d.ResourceId }));
        }
    }
}
