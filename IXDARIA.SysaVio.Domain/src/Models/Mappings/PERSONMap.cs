/*
 * Maps the PERSON entity onto the PERSONS table in the Firebird schema. It sets ID as the key,
 * puts length limits on the text fields, names every column and marks FULLNAME as computed by the
 * database. Eight optional many-to-one relationships run from ID-named foreign keys to lookup
 * entities and Farm. Each target exposes a PERSONS collection, so both navigation ends describe a
 * single relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSONMap : EntityTypeConfiguration<PERSON>
    {
        public PERSONMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.SURNAME)
                .HasMaxLength(255);

            this.Property(t => t.NAME)
                .HasMaxLength(255);

            this.Property(t => t.PATRONYMIC)
                .HasMaxLength(255);

            // Because FULLNAME is Computed, EF leaves it out of INSERT and UPDATE statements and
            // reads the stored value back after SaveChanges. Assigning it in code therefore never
            // reaches the database. Its column name is set here rather than in the mapping block
            // below.
            this.Property(t => t.FULLNAME)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed)
                .HasColumnName("FULLNAME");

            // BIRTHPLACE_ID has a length limit, so it is text. Unlike the _ID fields used as
            // foreign keys below, it has no relationship configured.
            this.Property(t => t.BIRTHPLACE_ID)
                .HasMaxLength(255);

            this.Property(t => t.INN)
                .HasMaxLength(255);

            this.Property(t => t.POMI)
                .HasMaxLength(255);

            // NOTE and ADDRESS_TEXT allow 3000 characters, while the other text fields allow 255.
            // Longer input fails EF validation on save.
            this.Property(t => t.NOTE)
                .HasMaxLength(3000);

            this.Property(t => t.MED_INSURANCE)
                .HasMaxLength(255);

            this.Property(t => t.PHONE)
                .HasMaxLength(255);

            this.Property(t => t.ADDRESS_TEXT)
                .HasMaxLength(3000);

            this.Property(t => t.DEATH_DOC_NUM)
                .HasMaxLength(255);

            this.Property(t => t.DEATH_DOC_DIST_WHO)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSONS", "Firebird");
            // Each name matches its property one to one. HasColumnName keeps the database name
            // fixed if a property is renamed.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.SURNAME).HasColumnName("SURNAME");
            this.Property(t => t.NAME).HasColumnName("NAME");
            this.Property(t => t.PATRONYMIC).HasColumnName("PATRONYMIC");
            // SEX, BIRTHDATE, the _ID keys, the death dates and the FORMATED fields have no length
            // limit and take EF's defaults for their types.
            this.Property(t => t.SEX).HasColumnName("SEX");
            this.Property(t => t.BIRTHDATE).HasColumnName("BIRTHDATE");
            this.Property(t => t.BIRTHPLACE_ID).HasColumnName("BIRTHPLACE_ID");
            this.Property(t => t.INN).HasColumnName("INN");
            this.Property(t => t.RELATION_ID).HasColumnName("RELATION_ID");
            this.Property(t => t.FAMILY_STATUS_ID).HasColumnName("FAMILY_STATUS_ID");
            this.Property(t => t.NATIONALITY_ID).HasColumnName("NATIONALITY_ID");
            this.Property(t => t.CITEZENSHIP_ID).HasColumnName("CITEZENSHIP_ID");
            this.Property(t => t.POMI).HasColumnName("POMI");
            this.Property(t => t.MAIN_PROFESSION_ID).HasColumnName("MAIN_PROFESSION_ID");
            this.Property(t => t.MILITARY_ID).HasColumnName("MILITARY_ID");
            this.Property(t => t.SHORT_NOTE_ID).HasColumnName("SHORT_NOTE_ID");
            this.Property(t => t.NOTE).HasColumnName("NOTE");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            this.Property(t => t.MED_INSURANCE).HasColumnName("MED_INSURANCE");
            this.Property(t => t.PHONE).HasColumnName("PHONE");
            this.Property(t => t.ADDRESS_TEXT).HasColumnName("ADDRESS_TEXT");
            this.Property(t => t.BIRTHPLACE_FORMATED).HasColumnName("BIRTHPLACE_FORMATED");
            this.Property(t => t.ADDRESS_FORMATED).HasColumnName("ADDRESS_FORMATED");
            this.Property(t => t.UNIQUE_INDEX).HasColumnName("UNIQUE_INDEX");
            this.Property(t => t.DEATH_DATE).HasColumnName("DEATH_DATE");
            this.Property(t => t.DEATH_DOC_DATE).HasColumnName("DEATH_DOC_DATE");
            this.Property(t => t.DEATH_DOC_NUM).HasColumnName("DEATH_DOC_NUM");
            this.Property(t => t.DEATH_DOC_DIST_WHO).HasColumnName("DEATH_DOC_DIST_WHO");

            // Relationships
            this.HasOptional(t => t.BOOK_APPOINTMENT)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.MAIN_PROFESSION_ID);
            // Every relationship here is optional, so each foreign key is nullable and null means
            // there is no linked row.
            this.HasOptional(t => t.BOOK_CITEZENSHIP)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.CITEZENSHIP_ID);
            this.HasOptional(t => t.BOOK_FAMILY_STATUS)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.FAMILY_STATUS_ID);
            this.HasOptional(t => t.BOOK_NATIONALITY)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.NATIONALITY_ID);
            // The navigation names differ from the key names MILITARY_ID and SHORT_NOTE_ID.
            // HasForeignKey ties them together explicitly; without it EF would expect or add key
            // columns of its own.
            this.HasOptional(t => t.BOOK_PERSON_MILITARIES)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.MILITARY_ID);
            this.HasOptional(t => t.BOOK_PERSON_NOTES)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.SHORT_NOTE_ID);
            this.HasOptional(t => t.BOOK_RELATIONSHIP_TO_FIRST)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.RELATION_ID);
            // Farm is wired the same way through FARM_ID. Under EF6 defaults, deleting a Farm does
            // not delete its persons, and any loaded persons get FARM_ID set to null.
            this.HasOptional(t => t.Farm)
                .WithMany(t => t.PERSONS)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
