using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class IBE_TODOMap : EntityTypeConfiguration<IBE_TODO>
    {
        public IBE_TODOMap()
        {
            // Primary Key
            this.HasKey(t => t.ITEM_ID);

            // Properties
            this.Property(t => t.ITEM_ID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Because of DatabaseGeneratedOption.None above, EF sends ITEM_ID in the INSERT
            // instead of reading it back. A new item reusing an existing ID fails when saved.
            this.Property(t => t.OBJECT_NAME)
                .HasMaxLength(64);

            // The caption is one of only two required strings. EF validation rejects a null or
            // over-255-character value at SaveChanges, before any SQL is sent.
            this.Property(t => t.ITEM_CAPTION)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.RESPONSIBLE_PERSON)
                .HasMaxLength(64);

            this.Property(t => t.ITEM_CATEGORY)
                .HasMaxLength(64);

            this.Property(t => t.ITEM_OWNER)
                .IsRequired()
                .HasMaxLength(64);

            // Table & Column Mappings
            this.ToTable("IBE$TODO", "Firebird");
            // Every column here has the same name as its property. Columns with no rule above,
            // such as OBJECT_TYPE, ITEM_PRIORITY and ITEM_DEADLINE, take EF's defaults for their
            // CLR types.
            this.Property(t => t.ITEM_ID).HasColumnName("ITEM_ID");
            this.Property(t => t.OBJECT_NAME).HasColumnName("OBJECT_NAME");
            this.Property(t => t.OBJECT_TYPE).HasColumnName("OBJECT_TYPE");
            this.Property(t => t.ITEM_PRIORITY).HasColumnName("ITEM_PRIORITY");
            this.Property(t => t.ITEM_STATE).HasColumnName("ITEM_STATE");
            this.Property(t => t.ITEM_CAPTION).HasColumnName("ITEM_CAPTION");
            this.Property(t => t.ITEM_DESCRIPTION).HasColumnName("ITEM_DESCRIPTION");
            this.Property(t => t.RESPONSIBLE_PERSON).HasColumnName("RESPONSIBLE_PERSON");
            this.Property(t => t.ITEM_TIMESTAMP).HasColumnName("ITEM_TIMESTAMP");
            this.Property(t => t.ITEM_DEADLINE).HasColumnName("ITEM_DEADLINE");
            this.Property(t => t.ITEM_CATEGORY).HasColumnName("ITEM_CATEGORY");
            this.Property(t => t.ITEM_OWNER).HasColumnName("ITEM_OWNER");
        }
    }
}
