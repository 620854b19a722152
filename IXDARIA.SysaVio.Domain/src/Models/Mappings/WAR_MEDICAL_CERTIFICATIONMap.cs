/*
 * Maps WAR_MEDICAL_CERTIFICATION rows in the Firebird schema, keyed by ID, with column names equal
 * to property names. Each row may link to one validity entry and one person. Both keys are
 * optional, so either may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_MEDICAL_CERTIFICATIONMap : EntityTypeConfiguration<WAR_MEDICAL_CERTIFICATION>
    {
        public WAR_MEDICAL_CERTIFICATIONMap()
        {
            // Primary Key
            HasKey(t => t.ID);

            // Table & Column Mappings
            ToTable("WAR_MEDICAL_CERTIFICATION", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            Property(t => t.CERT_DATE).HasColumnName("CERT_DATE");
            Property(t => t.RESERT_DATE).HasColumnName("RESERT_DATE");
            Property(t => t.VALIDITY_ID).HasColumnName("VALIDITY_ID");
            Property(t => t.COMISSION).HasColumnName("COMISSION");

            // Relationships
            HasOptional(t => t.BOOK_WAR_VALIDITY)
                .WithMany(t => t.WAR_MEDICAL_CERTIFICATION)
                .HasForeignKey(d => d.VALIDITY_ID);
            HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_MEDICAL_CERTIFICATION)
                .HasForeignKey(d => d.PERSON_ID);

            // COMISSION is the only length-limited column in this map, and text over 255
            // characters fails validation when changes are saved.
            Property(t => t.COMISSION).HasMaxLength(255);
        }
    }
}
