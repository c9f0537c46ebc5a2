/*
 * Defines the Entity Framework context for the accounting database. Its mapping and connection
 * come from the DBAccountingEntities settings entry rather than from code. It exposes ten entity
 * sets for LINQ queries beside the stored-procedure wrappers on this partial class.
 */
namespace CalneRex.DataModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class DBAccountingEntities : DbContext
    {
        /// <summary>
        /// The settings entry named DBAccountingEntities must exist and carry the mapping metadata
        /// (DataModel.DBAccountingModel.csdl/ssdl/msl) as well as the database connection.
        /// </summary>
        public DBAccountingEntities()
            : base("name=DBAccountingEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Reached only when Entity Framework tries to build the model from code, as when the
            // settings entry lacks mapping metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Virtual, so a derived context or test double can replace each set.
        /// </summary>
        public virtual DbSet<BankAccount> BankAccounts { get; set; }
        public virtual DbSet<BusinessLicense> BusinessLicenses { get; set; }
        public virtual DbSet<Degree> Degrees { get; set; }
        public virtual DbSet<Guild> Guilds { get; set; }
        public virtual DbSet<Lookup> Lookups { get; set; }
        public virtual DbSet<MembershipDebt> MembershipDebts { get; set; }
        public virtual DbSet<MembershipFee> MembershipFees { get; set; }
        public virtual DbSet<MembershipPayment> MembershipPayments { get; set; }
        public virtual DbSet<Period> Periods { get; set; }
        public virtual DbSet<User> Users { get; set; }
    }
}
