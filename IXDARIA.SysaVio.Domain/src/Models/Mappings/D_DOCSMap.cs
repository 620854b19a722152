/*
 * Configures how Entity Framework maps the D_DOCS entity onto the D_DOCS table in the Firebird
 * schema. It sets the key, the string length limits, explicit column names and four optional
 * many-to-one links. Those links cover the author and executor users, a book journal, and a base
 * document in the same table. All of this is set up in the constructor, so it applies once an
 * instance is added to the model builder's configurations.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.Data.Entity.ModelConfiguration;

    public class D_DOCSMap : EntityTypeConfiguration<D_DOCS>
    {
        public D_DOCSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TITLE)
                .HasMaxLength(3000);

            this.Property(t => t.NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.COR_OUTNUM)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("D_DOCS", "Firebird");
            // Each column name equals its property name, so these calls fix the current names
            // rather than rename anything. COR_ID and COR_IS_JUR get columns but no relationship
            // in this map.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.REG_DATE).HasColumnName("REG_DATE");
            this.Property(t => t.JOURNAL_ID).HasColumnName("JOURNAL_ID");
            this.Property(t => t.NUMBER).HasColumnName("NUMBER");
            this.Property(t => t.COR_ID).HasColumnName("COR_ID");
            this.Property(t => t.COR_IS_JUR).HasColumnName("COR_IS_JUR");
            this.Property(t => t.COR_OUTNUM).HasColumnName("COR_OUTNUM");
            this.Property(t => t.COR_OUTDATE).HasColumnName("COR_OUTDATE");
            this.Property(t => t.BASE_ID).HasColumnName("BASE_ID");
            this.Property(t => t.AUTHOR).HasColumnName("AUTHOR");
            this.Property(t => t.TO_EXEC).HasColumnName("TO_EXEC");
            this.Property(t => t.DEADLINE).HasColumnName("DEADLINE");
            this.Property(t => t.EXECUTOR).HasColumnName("EXECUTOR");
            this.Property(t => t.COMPLETE).HasColumnName("COMPLETE");
            this.Property(t => t.COMPLETE_DATE).HasColumnName("COMPLETE_DATE");
            this.Property(t => t.ORAL).HasColumnName("ORAL");

            // Relationships
            this.HasOptional(t => t.AUTH_USERS)
                .WithMany(t => t.D_DOCS)
                .HasForeignKey(d => d.AUTHOR);
            this.HasOptional(t => t.AUTH_USERS1)
                .WithMany(t => t.D_DOCS1)
                .HasForeignKey(d => d.EXECUTOR);
            this.HasOptional(t => t.D_BOOK_JOURNALS)
                .WithMany(t => t.D_DOCS)
                .HasForeignKey(d => d.JOURNAL_ID);
            // BASE_ID points back into D_DOCS itself. A document's D_DOCS2 is the document it is
            // based on, and that base document's D_DOCS1 collection lists every document whose
            // BASE_ID refers to it.
            this.HasOptional(t => t.D_DOCS2)
                .WithMany(t => t.D_DOCS1)
                .HasForeignKey(d => d.BASE_ID);

        }
    }
}
