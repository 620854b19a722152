/*
 * Maps D_DOCS_TEMPLATES rows in the Firebird schema, keyed by ID, with TITLE capped at 255
 * characters. The JOURNAL_ID, COR_ID, COR_IS_JUR and BASE_ID columns have the same names as those
 * on D_DOCS.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.Data.Entity.ModelConfiguration;

    public class D_DOCS_TEMPLATESMap : EntityTypeConfiguration<D_DOCS_TEMPLATES>
    {
        public D_DOCS_TEMPLATESMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("D_DOCS_TEMPLATES", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.JOURNAL_ID).HasColumnName("JOURNAL_ID");
            this.Property(t => t.COR_ID).HasColumnName("COR_ID");
            this.Property(t => t.COR_IS_JUR).HasColumnName("COR_IS_JUR");
            this.Property(t => t.BASE_ID).HasColumnName("BASE_ID");

            // Relationships
            this.HasOptional(t => t.D_BOOK_JOURNALS)
                .WithMany(t => t.D_DOCS_TEMPLATES)
                .HasForeignKey(d => d.JOURNAL_ID);
            // BASE_ID links a template to a D_DOCS document, not to another template. That
            // document's D_DOCS_TEMPLATES collection lists the templates that refer to it, and
            // JOURNAL_ID feeds the journal's D_DOCS_TEMPLATES collection in the same way.
            this.HasOptional(t => t.D_DOCS)
                .WithMany(t => t.D_DOCS_TEMPLATES)
                .HasForeignKey(d => d.BASE_ID);

        }
    }
}
