/*
 * Maps WAR_GATHERINGS rows in the Firebird schema, keyed by ID, with each column named after its
 * property. Each row may point to one post and one person through nullable foreign keys. Its text
 * columns get length limits that Entity Framework checks when changes are saved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_GATHERINGSMap : EntityTypeConfiguration<WAR_GATHERINGS>
    {
        public WAR_GATHERINGSMap()
        {
            // Primary Key
            HasKey(t => t.ID);

            // Table & Column Mappings
            ToTable("WAR_GATHERINGS", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            Property(t => t.GATHER_YEAR).HasColumnName("GATHER_YEAR");
            Property(t => t.ORGANISATION).HasColumnName("ORGANISATION");
            Property(t => t.WCS).HasColumnName("WCS");
            Property(t => t.MACHINE).HasColumnName("MACHINE");
            Property(t => t.POST_ID).HasColumnName("POST_ID");
            Property(t => t.DATE_FROM).HasColumnName("DATE_FROM");
            Property(t => t.DATE_TO).HasColumnName("DATE_TO");
            Property(t => t.PERIOD).HasColumnName("PERIOD");
            Property(t => t.POST).HasColumnName("POST");

            // Relationships
            HasOptional(t => t.BOOK_WAR_POSTS)
                .WithMany(t => t.WAR_GATHERINGS)
                .HasForeignKey(d => d.POST_ID);
            // As with POST_ID, PERSON_ID may be null, and a person reaches its rows through its
            // WAR_GATHERINGS collection.
            HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_GATHERINGS)
                .HasForeignKey(d => d.PERSON_ID);

            Property(t => t.ORGANISATION).HasMaxLength(255);
            Property(t => t.WCS).HasMaxLength(255);
            Property(t => t.MACHINE).HasMaxLength(255);
            Property(t => t.PERIOD).HasMaxLength(255);
            // POST is capped at 3000 characters, while the four columns above stop at 255, so an
            // ORGANISATION of 300 characters would fail validation.
            Property(t => t.POST).HasMaxLength(3000);

        }
    }
}
