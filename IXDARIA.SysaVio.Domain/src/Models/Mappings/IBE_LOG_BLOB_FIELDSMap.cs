/*
 * Maps the IBE$LOG_BLOB_FIELDS table; the dollar sign appears only in the ToTable string because a
 * C# identifier cannot contain it. Rows are keyed by LOG_TABLES_ID together with FIELD_NAME. Each
 * row holds old and new values twice: as text of up to 10000 characters, and as blob columns that
 * get no length limit.
 */
namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class IBE_LOG_BLOB_FIELDSMap : EntityTypeConfiguration<IBE_LOG_BLOB_FIELDS>
    {
        public IBE_LOG_BLOB_FIELDSMap()
        {
            // Primary Key
            this.HasKey(t => new { t.LOG_TABLES_ID, t.FIELD_NAME });

            // Properties
            this.Property(t => t.LOG_TABLES_ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.FIELD_NAME)
                .IsRequired()
                .HasMaxLength(67);

            this.Property(t => t.OLD_CHAR_VALUE)
                .HasMaxLength(10000);

            this.Property(t => t.NEW_CHAR_VALUE)
                .HasMaxLength(10000);

            // Table & Column Mappings
            this.ToTable("IBE$LOG_BLOB_FIELDS", "Firebird");
            this.Property(t => t.LOG_TABLES_ID).HasColumnName("LOG_TABLES_ID");
            this.Property(t => t.FIELD_NAME).HasColumnName("FIELD_NAME");
            this.Property(t => t.OLD_CHAR_VALUE).HasColumnName("OLD_CHAR_VALUE");
            this.Property(t => t.NEW_CHAR_VALUE).HasColumnName("NEW_CHAR_VALUE");
            this.Property(t => t.OLD_BLOB_VALUE).HasColumnName("OLD_BLOB_VALUE");
            this.Property(t => t.NEW_BLOB_VALUE).HasColumnName("NEW_BLOB_VALUE");
        }
    }
}
