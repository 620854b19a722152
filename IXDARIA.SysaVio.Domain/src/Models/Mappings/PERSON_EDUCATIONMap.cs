/*
 * Configures how Entity Framework 6 maps PERSON_EDUCATION entities onto the PERSON_EDUCATION table
 * in the Firebird schema. The constructor sets the key, the text length limits, explicit column
 * names and four optional links to lookup and person records. EF reads these settings when it
 * builds its model.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_EDUCATIONMap : EntityTypeConfiguration<PERSON_EDUCATION>
    {
        public PERSON_EDUCATIONMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.INSTITUTE)
                .HasMaxLength(255);

            // HasMaxLength applies only to string or binary properties, so GRADUATE_YEAR is held
            // as text, not as a number. A 256-character value fails EF validation when changes are
            // saved.
            this.Property(t => t.GRADUATE_YEAR)
                .HasMaxLength(255);

            this.Property(t => t.DIPLOMA_SERIA)
                .HasMaxLength(255);

            this.Property(t => t.DIPLOMA_NUMBER)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("PERSON_EDUCATION", "Firebird");
            // Column names are given explicitly, so renaming a C# property keeps it bound to the
            // same column. A typo in one of these strings only shows up when SQL runs against the
            // database.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.EDUCATION_ID).HasColumnName("EDUCATION_ID");
            this.Property(t => t.SPECIALITY_ID).HasColumnName("SPECIALITY_ID");
            this.Property(t => t.INSTITUTE).HasColumnName("INSTITUTE");
            this.Property(t => t.GRADUATE_YEAR).HasColumnName("GRADUATE_YEAR");
            this.Property(t => t.DIPLOMA_TYPE_ID).HasColumnName("DIPLOMA_TYPE_ID");
            this.Property(t => t.DIPLOMA_SERIA).HasColumnName("DIPLOMA_SERIA");
            this.Property(t => t.DIPLOMA_NUMBER).HasColumnName("DIPLOMA_NUMBER");

            // Relationships
            this.HasOptional(t => t.BOOK_DIPLOMA)
                .WithMany(t => t.PERSON_EDUCATION)
                .HasForeignKey(d => d.DIPLOMA_TYPE_ID);
            // Each HasOptional link lets its foreign key be null, so an education row may exist
            // with no matching lookup or person. WithMany names the collection on the other side
            // that EF fills from these rows.
            this.HasOptional(t => t.BOOK_EDUCATION)
                .WithMany(t => t.PERSON_EDUCATION)
                .HasForeignKey(d => d.EDUCATION_ID);
            this.HasOptional(t => t.BOOK_SPECIALITY)
                .WithMany(t => t.PERSON_EDUCATION)
                .HasForeignKey(d => d.SPECIALITY_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_EDUCATION)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
