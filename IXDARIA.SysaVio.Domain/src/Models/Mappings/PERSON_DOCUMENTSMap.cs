/*
 * Maps PERSON_DOCUMENTS onto its table in the Firebird schema. It sets ID as the key, limits the
 * four text fields to 255 characters and adds optional links to BOOK_DOCUMENT,
 * BOOK_DOCUMENT_CHANGE and PERSON. The PERSON link supplies the PERSON_DOCUMENTS collection on
 * PERSON, so a person's documents are found through PERSON_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_DOCUMENTSMap : EntityTypeConfiguration<PERSON_DOCUMENTS>
    {
        public PERSON_DOCUMENTSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.SERIA)
                .HasMaxLength(255);

            this.Property(t => t.NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.DISTRIB_WHO)
                .HasMaxLength(255);

            this.Property(t => t.DEP_CODE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_DOCUMENTS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.DOC_TYPE).HasColumnName("DOC_TYPE");
            this.Property(t => t.SERIA).HasColumnName("SERIA");
            this.Property(t => t.NUMBER).HasColumnName("NUMBER");
            this.Property(t => t.DISTRIB_DATE).HasColumnName("DISTRIB_DATE");
            this.Property(t => t.DISTRIB_WHO).HasColumnName("DISTRIB_WHO");
            // ARCHIVED is mapped as a plain column, and nothing in this map filters archived rows
            // out of queries.
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            this.Property(t => t.CHANGE_REASON_ID).HasColumnName("CHANGE_REASON_ID");
            this.Property(t => t.DEP_CODE).HasColumnName("DEP_CODE");

            // Relationships
            this.HasOptional(t => t.BOOK_DOCUMENT)
                .WithMany(t => t.PERSON_DOCUMENTS)
                .HasForeignKey(d => d.DOC_TYPE);
            this.HasOptional(t => t.BOOK_DOCUMENT_CHANGE)
                .WithMany(t => t.PERSON_DOCUMENTS)
                .HasForeignKey(d => d.CHANGE_REASON_ID);
            // PERSON is optional as well, so PERSON_ID may be null and a document row can exist
            // with no linked person.
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_DOCUMENTS)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
