/*
 * Tells Entity Framework how IBE_SCRIPTS rows are stored: they go in the IBE$SCRIPTS table of the
 * Firebird schema, and each row is identified by name, type and state together. The constructor
 * only records configuration through fluent calls. Nothing reaches the database until the model is
 * built from it.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class IBE_SCRIPTSMap : EntityTypeConfiguration<IBE_SCRIPTS>
    {
        public IBE_SCRIPTSMap()
        {
            // Primary Key
            this.HasKey(t => new { t.IBE_SCRIPT_NAME, t.IBE_SCRIPT_TYPE, t.IBE_SCRIPT_STATE });

            // Properties
            this.Property(t => t.IBE_SCRIPT_NAME)
                .IsRequired()
                .HasMaxLength(64);

            // Type and state are key parts, like the name, so both are required. Two rows count as
            // distinct only if at least one of the three values differs. The order in HasKey is
            // the order DbSet.Find expects.
            this.Property(t => t.IBE_SCRIPT_TYPE)
                .IsRequired()
                .HasMaxLength(15);

            this.Property(t => t.IBE_SCRIPT_STATE)
                .IsRequired()
                .HasMaxLength(15);

            // Table & Column Mappings
            this.ToTable("IBE$SCRIPTS", "Firebird");
            // The column names contain a $, which a C# identifier cannot hold, so each property is
            // mapped to its column explicitly. Source, BLR, description and the remaining columns
            // get no length or required rule here.
            this.Property(t => t.IBE_SCRIPT_NAME).HasColumnName("IBE$SCRIPT_NAME");
            this.Property(t => t.IBE_SCRIPT_TYPE).HasColumnName("IBE$SCRIPT_TYPE");
            this.Property(t => t.IBE_SCRIPT_SOURCE).HasColumnName("IBE$SCRIPT_SOURCE");
            this.Property(t => t.IBE_SCRIPT_BLR).HasColumnName("IBE$SCRIPT_BLR");
            this.Property(t => t.IBE_SCRIPT_DESCRIPTION).HasColumnName("IBE$SCRIPT_DESCRIPTION");
            this.Property(t => t.IBE_SCRIPT_STATE).HasColumnName("IBE$SCRIPT_STATE");
            this.Property(t => t.IBE_SCRIPT_ACTION_ID).HasColumnName("IBE$SCRIPT_ACTION_ID");
            this.Property(t => t.IBE_SCRIPT_FORM).HasColumnName("IBE$SCRIPT_FORM");
            this.Property(t => t.IBE_SCRIPT_PARAM_HISTORY).HasColumnName("IBE$SCRIPT_PARAM_HISTORY");
            this.Property(t => t.IBE_SCRIPT_ADD_DATA).HasColumnName("IBE$SCRIPT_ADD_DATA");
        }
    }
}
