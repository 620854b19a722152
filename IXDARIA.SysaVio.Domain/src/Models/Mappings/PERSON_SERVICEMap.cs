/*
 * Maps PERSON_SERVICE entities onto the PERSON_SERVICE table in the Firebird schema for Entity
 * Framework 6. Each row may join a person and a service lookup and carries a SERVICE_DATE. No
 * length limits are configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class PERSON_SERVICEMap : EntityTypeConfiguration<PERSON_SERVICE>
    {
        public PERSON_SERVICEMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties

            // Table & Column Mappings
            this.ToTable("PERSON_SERVICE", "Firebird");
            // Both links are optional and this mapping sets no unique rule. The same person and
            // service can therefore appear in many rows, for example on different dates.
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            this.Property(t => t.SERVICE_ID).HasColumnName("SERVICE_ID");
            this.Property(t => t.SERVICE_DATE).HasColumnName("SERVICE_DATE");

            // Relationships
            this.HasOptional(t => t.BOOK_SERVICES)
                .WithMany(t => t.PERSON_SERVICE)
                .HasForeignKey(d => d.SERVICE_ID);
            this.HasOptional(t => t.PERSON)
                .WithMany(t => t.PERSON_SERVICE)
                .HasForeignKey(d => d.PERSON_ID);

        }
    }
}
