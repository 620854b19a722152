/*
 * Maps the D_DOCS_SOLUTIONS entity to its table in the Firebird schema, with TITLE capped at 3000
 * characters and explicit column names. DOC_ID ties each row to a D_DOCS document and AUTHOR ties
 * it to a user, each through an optional link. The D_DOCS_SOLUTIONS collections on the document
 * and on the user form the other side of these links.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.Data.Entity.ModelConfiguration;

    public class D_DOCS_SOLUTIONSMap : EntityTypeConfiguration<D_DOCS_SOLUTIONS>
    {
        public D_DOCS_SOLUTIONSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TITLE)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("D_DOCS_SOLUTIONS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.DOC_ID).HasColumnName("DOC_ID");
            this.Property(t => t.SOL_DATE).HasColumnName("SOL_DATE");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.AUTHOR).HasColumnName("AUTHOR");

            // Relationships
            this.HasOptional(t => t.AUTH_USERS)
                .WithMany(t => t.D_DOCS_SOLUTIONS)
                .HasForeignKey(d => d.AUTHOR);
            // The link is optional, so a solution row can be saved without a parent document.
            this.HasOptional(t => t.D_DOCS)
                .WithMany(t => t.D_DOCS_SOLUTIONS)
                .HasForeignKey(d => d.DOC_ID);

        }
    }
}
