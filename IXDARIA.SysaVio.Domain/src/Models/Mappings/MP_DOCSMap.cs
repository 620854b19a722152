/*
 * Maps MP_DOCS document records onto the table of that name in the "Firebird" schema. It limits
 * the length of the text fields and gives each document three optional links: a
 * BOOK_LANDS_DOCUMENTS type through DOC_TYPE, an MP_OPERATION through OID, and another MP_DOCS row
 * through BASE_DOC.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_DOCSMap : EntityTypeConfiguration<MP_DOCS>
    {
        public MP_DOCSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.NUM)
                .HasMaxLength(255);

            this.Property(t => t.SIGNATURE)
                .HasMaxLength(255);

            // NOTE allows 3000 characters, compared with 255 for NUM and SIGNATURE. Entity
            // Framework validation rejects longer values when saving.
            this.Property(t => t.NOTE)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("MP_DOCS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.OID).HasColumnName("OID");
            this.Property(t => t.DOC_DATE).HasColumnName("DOC_DATE");
            this.Property(t => t.NUM).HasColumnName("NUM");
            this.Property(t => t.DOC_TYPE).HasColumnName("DOC_TYPE");
            this.Property(t => t.SIGNATURE).HasColumnName("SIGNATURE");
            this.Property(t => t.NOTE).HasColumnName("NOTE");
            this.Property(t => t.BASE_DOC).HasColumnName("BASE_DOC");
            // STOP_RIGHT is mapped only as a column and takes part in no relationship.
            this.Property(t => t.STOP_RIGHT).HasColumnName("STOP_RIGHT");

            // Relationships
            this.HasOptional(t => t.BOOK_LANDS_DOCUMENTS)
                .WithMany(t => t.MP_DOCS)
                .HasForeignKey(d => d.DOC_TYPE);
            // This is a self-reference: BASE_DOC holds the ID of another MP_DOCS row, reached
            // through MP_DOCS2, and MP_DOCS1 collects the documents that name this one as their
            // base. A null BASE_DOC means no base document, and chains such as C based on B based
            // on A are allowed.
            this.HasOptional(t => t.MP_DOCS2)
                .WithMany(t => t.MP_DOCS1)
                .HasForeignKey(d => d.BASE_DOC);
            // A null OID leaves the document without an operation, and one operation can have many
            // documents.
            this.HasOptional(t => t.MP_OPERATION)
                .WithMany(t => t.MP_DOCS)
                .HasForeignKey(d => d.OID);

        }
    }
}
