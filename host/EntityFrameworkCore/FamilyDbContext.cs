using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Family.Baby;

namespace QuaviNia.XTime.Family.EntityFrameworkCore
{
    /// <summary>
    /// The Family database: child profiles and the users linked to them.
    /// </summary>
    public class FamilyDbContext : DbContext
    {
        /// <summary>
        /// Creates the context with the configured database.
        /// </summary>
        public FamilyDbContext(DbContextOptions<FamilyDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// 宝宝
        /// </summary>
        public DbSet<Babys> Babys { get; set; }

        /// <summary>
        /// 关联用户
        /// </summary>
        public DbSet<BabyUsers> BabyUsers { get; set; }

        /// <summary>
        /// A link is keyed by its user and its child together.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<BabyUsers>().HasKey(babyUsers => new { babyUsers.UserId, babyUsers.BabyId });
        }
    }
}
