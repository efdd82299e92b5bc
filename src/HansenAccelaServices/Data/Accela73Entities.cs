/*
 * Entity Framework 6 context that maps the case tables by composite keys. The four-part permit key
 * (SERV_PROV_CODE and the three B1_PER_ID parts) is shared by the detail and work-description
 * rows. It is also the foreign key of the checkbox and address rows. EF builds this model once, on
 * first use, and caches it for later instances.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace HansenAccelaServices.Data
{
    /// <summary>
    /// The case database (connection string Accela73Entities). Tables and columns carry the class
    /// and property names; the schema is Accela73.sql beside this file, and nothing here creates it.
    /// </summary>
    public class Accela73Entities : DbContext
    {
        static Accela73Entities()
        {
            // A null initializer stops EF from creating or checking the database, so a missing
            // table fails only when a query runs.
            Database.SetInitializer<Accela73Entities>(null);
        }

        /// <summary>
        /// With the name= form, EF takes only the connection string of that name from config, and
        /// throws if it is absent.
        /// </summary>
        public Accela73Entities()
            : base("name=Accela73Entities")
        {
        }

        public virtual DbSet<BCHCKBOX> BCHCKBOXes { get; set; }
        public virtual DbSet<B3ADDRES> B3ADDRES { get; set; }
        public virtual DbSet<L3APO_ATTRIBUTE> L3APO_ATTRIBUTE { get; set; }
        public virtual DbSet<RBIZDOMAIN_VALUE> RBIZDOMAIN_VALUE { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            modelBuilder.Entity<B1PERMIT>().HasKey(p => new { p.SERV_PROV_CODE, p.B1_PER_ID1, p.B1_PER_ID2, p.B1_PER_ID3 });
            modelBuilder.Entity<BPERMIT_DETAIL>().HasKey(d => new { d.SERV_PROV_CODE, d.B1_PER_ID1, d.B1_PER_ID2, d.B1_PER_ID3 });
            modelBuilder.Entity<BWORKDE>().HasKey(w => new { w.SERV_PROV_CODE, w.B1_PER_ID1, w.B1_PER_ID2, w.B1_PER_ID3 });
            // Each detail or work row's key is also its link to the permit, so a permit has at
            // most one of each.
            modelBuilder.Entity<B1PERMIT>().HasOptional(p => p.BPERMIT_DETAIL).WithRequired(d => d.B1PERMIT);
            modelBuilder.Entity<B1PERMIT>().HasOptional(p => p.BWORKDE).WithRequired(w => w.B1PERMIT);

            // The checkbox type and description extend the key, so one permit can hold many
            // checkbox rows, one per pair.
            modelBuilder.Entity<BCHCKBOX>().HasKey(c => new { c.SERV_PROV_CODE, c.B1_PER_ID1, c.B1_PER_ID2, c.B1_PER_ID3, c.B1_CHECKBOX_TYPE, c.B1_CHECKBOX_DESC });
            modelBuilder.Entity<BCHCKBOX>().HasRequired(c => c.B1PERMIT).WithMany()
                .HasForeignKey(c => new { c.SERV_PROV_CODE, c.B1_PER_ID1, c.B1_PER_ID2, c.B1_PER_ID3 });

            modelBuilder.Entity<B3ADDRES>().HasKey(a => new { a.SERV_PROV_CODE, a.B1_PER_ID1, a.B1_PER_ID2, a.B1_PER_ID3, a.B1_ADDRESS_NBR });
            modelBuilder.Entity<B3ADDRES>().HasRequired(a => a.B1PERMIT).WithMany()
                .HasForeignKey(a => new { a.SERV_PROV_CODE, a.B1_PER_ID1, a.B1_PER_ID2, a.B1_PER_ID3 });

            modelBuilder.Entity<L3APO_ATTRIBUTE>().HasKey(a => new { a.SOURCE_SEQ_NBR, a.L1_APO_NBR, a.L1_APO_TYPE, a.L1_ATTRIBUTE_NAME });
            modelBuilder.Entity<RBIZDOMAIN_VALUE>().HasKey(v => new { v.SERV_PROV_CODE, v.BDV_SEQ_NBR });
        }
    }
}
