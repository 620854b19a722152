/*
 * Configures OKRUG entities for the OKRUG table in schema Firebird. The key is supplied by the
 * application, all five string properties are capped at 255 characters, and no relationships are
 * configured.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class OKRUGMap : EntityTypeConfiguration<OKRUG>
    {
        public OKRUGMap()
        {

            HasKey(t => t.OKRUG_ID);

            // IsRequired makes EF reject a null OKRUG_NAME on save, and OKRUG_OKATO below gets the
            // same rule.
            Property(t =>
                t.OKRUG_NAME)
                .IsRequired()
                .HasMaxLength(255);

            // Because the key is not database-generated, a new OKRUG must be given its OKRUG_ID
            // before saving.
            Property(t => t.OKRUG_ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t =>
                t.OKRUG_OKATO)
                .IsRequired()
                .HasMaxLength(255);

            Property(t =>
                t.RP_OKRUG_NAME)
                .HasMaxLength(255);

            Property(t =>
                t.EMAIL)
                .HasMaxLength(255);

            Property(t =>
                t.PHONE)
                .HasMaxLength(255);

            ToTable("OKRUG", "Firebird");
            Property(t => t.OKRUG_NAME).HasColumnName("OKRUG_NAME");
            Property(t => t.OKRUG_ID).HasColumnName("OKRUG_ID");
            Property(t => t.OKRUG_OKATO).HasColumnName("OKRUG_OKATO");
            Property(t => t.RP_OKRUG_NAME).HasColumnName("RP_OKRUG_NAME");
            Property(t => t.EMAIL).HasColumnName("EMAIL");
            Property(t => t.PHONE).HasColumnName("PHONE");
        }
    }
}
