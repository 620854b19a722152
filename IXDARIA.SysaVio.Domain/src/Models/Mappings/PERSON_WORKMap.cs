/*
 * Maps PERSON_WORK to its table in the Firebird schema with ID as key and explicit column names.
 * Three optional links are set up: to a person, to an ORGS_LIST row through WORK_PLACE_ID, and to
 * a BOOK_APPOINTMENT row through APPOINTMENT_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_WORKMap : EntityTypeConfiguration<PERSON_WORK>
    {
        public PERSON_WORKMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.POST)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("PERSON_WORK", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.WORK_PLACE_ID).HasColumnName("WORK_PLACE_ID");
            this.Property(t => t.APPOINTMENT_ID).HasColumnName("APPOINTMENT_ID");
            this.Property(t => t.TAKING_DATE).HasColumnName("TAKING_DATE");
            this.Property(t => t.FIRED_DATE).HasColumnName("FIRED_DATE");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            // POST allows up to 3000 characters, unlike the 255 used for text columns elsewhere in
            // these mappings.
            this.Property(t => t.POST).HasColumnName("POST");

            // Relationships
            this.HasOptional(t => t.BOOK_APPOINTMENT)
                .WithMany(t => t.PERSON_WORK)
                .HasForeignKey(d => d.APPOINTMENT_ID);
            // WORK_PLACE_ID is the key for the ORGS_LIST link; its null value leaves a job record
            // without a workplace.
            this.HasOptional(t => t.ORGS_LIST)
                .WithMany(t => t.PERSON_WORK)
                .HasForeignKey(d => d.WORK_PLACE_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_WORK)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
