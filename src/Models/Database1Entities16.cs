/*
 * Entity Framework context over the connection string named Database1Entities16, exposing the CV
 * and User tables; OnModelCreating throws, so the context cannot fall back to building a
 * code-first model.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace MvcApplication6.Models
{
    public class Database1Entities16 : DbContext
    {
        public Database1Entities16()
            : base("name=Database1Entities16")
        {
        }


        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<CV> CVs { get; set; }

        public DbSet<User> Users { get; set; }


    }

}
