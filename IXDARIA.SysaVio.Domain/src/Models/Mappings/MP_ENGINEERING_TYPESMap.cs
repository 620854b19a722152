/*
 * Maps MP_ENGINEERING_TYPES for Entity Framework onto its Firebird-schema table, with an
 * application-assigned ID and a required TITLE of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_ENGINEERING_TYPESMap : EntityTypeConfiguration<MP_ENGINEERING_TYPES>
    {
        public MP_ENGINEERING_TYPESMap()
        {
            HasKey(t => t.ID);
            
            Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            Property(t => t.TITLE)
                .IsRequired()
                .HasMaxLength(255);
            
            // Table and column names are spelled out, so renaming a C# property leaves the stored
            // column unchanged.
            ToTable("MP_ENGINEERING_TYPES", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.TITLE).HasColumnName("TITLE");
        }
    }
}
