/*
 * Maps the MP_ENGINEERING_FUELS entity for Entity Framework onto a table of the same name in the
 * Firebird schema, holding only an ID and a TITLE.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_ENGINEERING_FUELSMap : EntityTypeConfiguration<MP_ENGINEERING_FUELS>
    {
        public MP_ENGINEERING_FUELSMap()
        {
            HasKey(t => t.ID);
            
            // The database does not generate keys here, so every new row must have its ID set
            // before saving.
            Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            Property(t => t.TITLE)
                .IsRequired()
                .HasMaxLength(255);
            
            ToTable("MP_ENGINEERING_FUELS", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.TITLE).HasColumnName("TITLE");
        }
    }
}
