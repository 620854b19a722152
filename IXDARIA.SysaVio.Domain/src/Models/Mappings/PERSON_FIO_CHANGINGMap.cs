/*
 * Maps PERSON_FIO_CHANGING entities onto the PERSON_FIO_CHANGING table in the Firebird schema for
 * Entity Framework 6. Each row holds OLD_SURNAME, OLD_NAME and OLD_PATRONYMIC with a CHANGE_DATE,
 * and may link to one person.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_FIO_CHANGINGMap : EntityTypeConfiguration<PERSON_FIO_CHANGING>
    {
        public PERSON_FIO_CHANGINGMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.OLD_SURNAME)
                .HasMaxLength(255);

            // All three old-name parts share the 255-character limit. EF validation rejects a
            // longer value when changes are saved, before any SQL is sent.
            this.Property(t => t.OLD_NAME)
                .HasMaxLength(255);

            this.Property(t => t.OLD_PATRONYMIC)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_FIO_CHANGING", "Firebird");
            // PERSON_ID backs the optional link below, so a row can be saved with no person
            // attached.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.OLD_SURNAME).HasColumnName("OLD_SURNAME");
            this.Property(t => t.OLD_NAME).HasColumnName("OLD_NAME");
            this.Property(t => t.OLD_PATRONYMIC).HasColumnName("OLD_PATRONYMIC");
            this.Property(t => t.CHANGE_DATE).HasColumnName("CHANGE_DATE");

            // Relationships
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_FIO_CHANGING)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
