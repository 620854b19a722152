/*
 * Maps the custom report entity onto the CUSTOMREPORTS table in the Firebird schema, keyed by ID,
 * with length caps on its text columns.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class CUSTOMREPORTMap : EntityTypeConfiguration<CUSTOMREPORT>
    {
        public CUSTOMREPORTMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // METADATA allows up to 3000 characters, more than the 255 given to the other capped
            // columns.
            this.Property(t => t.METADATA)
                .HasMaxLength(3000);

            this.Property(t => t.REPORTFILE)
                .HasMaxLength(255);

            this.Property(t => t.CATEGORY)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("CUSTOMREPORTS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            // DATA gets only a column name and no length cap, so its size follows from its
            // property type and Entity Framework conventions.
            this.Property(t => t.DATA).HasColumnName("DATA");
            this.Property(t => t.METADATA).HasColumnName("METADATA");
            this.Property(t => t.REPORTFILE).HasColumnName("REPORTFILE");
            this.Property(t => t.CATEGORY).HasColumnName("CATEGORY");
        }
    }
}
