/*
 * Maps IBE_VERSION_HISTORY to the IBE$VERSION_HISTORY table in the Firebird schema, keyed on
 * IBE_VH_ID. Store generation is switched off for that key, so the application supplies its value.
 * Of the string columns, only the object name is required.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class IBE_VERSION_HISTORYMap : EntityTypeConfiguration<IBE_VERSION_HISTORY>
    {
        public IBE_VERSION_HISTORYMap()
        {
            // Primary Key
            this.HasKey(t => t.IBE_VH_ID);

            // Properties
            this.Property(t => t.IBE_VH_ID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // The user and object names are capped at 67 characters. A longer value fails EF
            // validation on save.
            this.Property(t => t.IBE_VH_USER_NAME)
                .HasMaxLength(67);

            this.Property(t => t.IBE_VH_OBJECT_NAME)
                .IsRequired()
                .HasMaxLength(67);

            // The header may hold up to 32000 characters, while the body and description have no
            // cap set in this map.
            this.Property(t => t.IBE_VH_HEADER)
                .HasMaxLength(32000);

            // Table & Column Mappings
            this.ToTable("IBE$VERSION_HISTORY", "Firebird");
            this.Property(t => t.IBE_VH_ID).HasColumnName("IBE$VH_ID");
            this.Property(t => t.IBE_VH_MODIFY_DATE).HasColumnName("IBE$VH_MODIFY_DATE");
            this.Property(t => t.IBE_VH_USER_NAME).HasColumnName("IBE$VH_USER_NAME");
            this.Property(t => t.IBE_VH_OBJECT_TYPE).HasColumnName("IBE$VH_OBJECT_TYPE");
            this.Property(t => t.IBE_VH_OBJECT_NAME).HasColumnName("IBE$VH_OBJECT_NAME");
            this.Property(t => t.IBE_VH_HEADER).HasColumnName("IBE$VH_HEADER");
            this.Property(t => t.IBE_VH_BODY).HasColumnName("IBE$VH_BODY");
            this.Property(t => t.IBE_VH_DESCRIPTION).HasColumnName("IBE$VH_DESCRIPTION");
        }
    }
}
