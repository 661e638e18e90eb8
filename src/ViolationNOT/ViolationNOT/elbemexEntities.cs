/*
 * The context takes its connection and model from the connection string named elbemexEntities.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace ViolationNOT
{
    public class elbemexEntities : DbContext
    {
        public elbemexEntities()
            : base("name=elbemexEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Any attempt to build the model code-first fails here.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Role> Role { get; set; }
        public virtual DbSet<User> User { get; set; }
        public virtual DbSet<Violation> Violation { get; set; }
        public virtual DbSet<ViolationType> ViolationType { get; set; }
    }
}
