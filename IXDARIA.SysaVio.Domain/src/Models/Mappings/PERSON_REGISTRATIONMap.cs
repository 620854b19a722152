/*
 * Maps PERSON_REGISTRATION entities onto the PERSON_REGISTRATION table in the Firebird schema for
 * Entity Framework 6. A row carries a DATE_FROM to DATE_TO span, an address, arrival details,
 * departure details, death document details and an ARCHIVED column. Two lookups, the address and
 * the person are joined through optional foreign keys, so any of them may be absent.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_REGISTRATIONMap : EntityTypeConfiguration<PERSON_REGISTRATION>
    {
        public PERSON_REGISTRATIONMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.NEWCOMER_FROM)
                .HasMaxLength(255);

            this.Property(t => t.FALL_PLACE)
                .HasMaxLength(255);

            this.Property(t => t.DEATH_DOC_NUM)
                .HasMaxLength(255);

            this.Property(t => t.DEATH_DOC_DIST_WHO)
                .HasMaxLength(255);

            // EXTERNAL_ADDRESS allows up to 3000 characters, not the 255 used for the other text
            // fields. A 3001-character value fails EF validation on save.
            this.Property(t => t.EXTERNAL_ADDRESS)
                .HasMaxLength(3000);

            // Table & Column Mappings
            this.ToTable("PERSON_REGISTRATION", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.DATE_FROM).HasColumnName("DATE_FROM");
            this.Property(t => t.DATE_TO).HasColumnName("DATE_TO");
            // ADDRESS_ID links to an address entity below. EXTERNAL_ADDRESS, by contrast, is held
            // as text in this table with no link.
            this.Property(t => t.ADDRESS_ID).HasColumnName("ADDRESS_ID");
            this.Property(t => t.NEWCOMER_REASON_ID).HasColumnName("NEWCOMER_REASON_ID");
            this.Property(t => t.NEWCOMER_FROM).HasColumnName("NEWCOMER_FROM");
            this.Property(t => t.FALL_DATE).HasColumnName("FALL_DATE");
            this.Property(t => t.FALL_REASON_ID).HasColumnName("FALL_REASON_ID");
            this.Property(t => t.FALL_PLACE).HasColumnName("FALL_PLACE");
            this.Property(t => t.DEATH_DOC_DATE).HasColumnName("DEATH_DOC_DATE");
            this.Property(t => t.DEATH_DOC_NUM).HasColumnName("DEATH_DOC_NUM");
            this.Property(t => t.ARCHIVED).HasColumnName("ARCHIVED");
            // NEWCOMER_FROM_FORMATED and FALL_PLACE_FORMATED have no length limit here, unlike
            // NEWCOMER_FROM and FALL_PLACE, so EF does not check their size before saving.
            this.Property(t => t.NEWCOMER_FROM_FORMATED).HasColumnName("NEWCOMER_FROM_FORMATED");
            this.Property(t => t.FALL_PLACE_FORMATED).HasColumnName("FALL_PLACE_FORMATED");
            // DEATH_DATE is a separate column from FALL_DATE and DEATH_DOC_DATE. This mapping sets
            // no rule linking the three.
            this.Property(t => t.DEATH_DATE).HasColumnName("DEATH_DATE");
            this.Property(t => t.DEATH_DOC_DIST_WHO).HasColumnName("DEATH_DOC_DIST_WHO");
            this.Property(t => t.EXTERNAL_ADDRESS).HasColumnName("EXTERNAL_ADDRESS");

            // Relationships
            this.HasOptional(t => t.ADDRESS)
                .WithMany(t => t.PERSON_REGISTRATION)
                .HasForeignKey(d => d.ADDRESS_ID);
            // FALL_REASON_ID and NEWCOMER_REASON_ID are separate optional keys to two different
            // lookups. A row may fill either, both or neither.
            this.HasOptional(t => t.BOOK_FALLS)
                .WithMany(t => t.PERSON_REGISTRATION)
                .HasForeignKey(d => d.FALL_REASON_ID);
            this.HasOptional(t => t.BOOK_NEWCOMERS)
                .WithMany(t => t.PERSON_REGISTRATION)
                .HasForeignKey(d => d.NEWCOMER_REASON_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_REGISTRATION)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
