/*
 * Maps BOOK_APPOINTMENT with an ID assigned by the application, a CODE and a TITLE of up to 255
 * characters. It has an optional link to BOOK_APPOINTMENT_ETKS through CODE_ETKS.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class BOOK_APPOINTMENTMap : EntityTypeConfiguration<BOOK_APPOINTMENT>
    {
        public BOOK_APPOINTMENTMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ID).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("BOOK_APPOINTMENT", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.CODE).HasColumnName("CODE");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            // CODE_ETKS is the foreign key of the optional link below: it may be null, and when
            // set it must equal the CODE_ETKS key of an existing BOOK_APPOINTMENT_ETKS row.
            this.Property(t => t.CODE_ETKS).HasColumnName("CODE_ETKS");

            // Relationships
            this.HasOptional(t => t.BOOK_APPOINTMENT_ETKS)
                .WithMany(t => t.BOOK_APPOINTMENT)
                .HasForeignKey(d => d.CODE_ETKS);

        }
    }
}
