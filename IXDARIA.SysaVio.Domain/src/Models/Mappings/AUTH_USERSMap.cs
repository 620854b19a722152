/*
 * Maps AUTH_USERS. AUTH_NAME is required, and the other text fields are optional strings of up to
 * 255 characters. AUTH_TYPE optionally links each user to a BOOK_AUTH row, whose AUTH_USERS
 * collection lists its users. The per-user access rows are tied to users from the other side, in
 * AUTH_USERS_ACCESSMap.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class AUTH_USERSMap : EntityTypeConfiguration<AUTH_USERS>
    {
        public AUTH_USERSMap()
        {
            // Primary Key
            this.HasKey(t => t.AUTH_USERS_ID);

            // Properties
            this.Property(t => t.AUTH_NAME)
                .IsRequired()
                .HasMaxLength(255);

            this.Property(t => t.AUTH_PASSWORD)
                .HasMaxLength(255);

            this.Property(t => t.AUTH_FIO)
                .HasMaxLength(255);

            this.Property(t => t.AUTH_QUESTION)
                .HasMaxLength(255);

            this.Property(t => t.AUTH_ANSWER)
                .HasMaxLength(255);

            this.Property(t => t.DOC_RIGHTS)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("AUTH_USERS", "Firebird");
            this.Property(t => t.AUTH_USERS_ID).HasColumnName("AUTH_USERS_ID");
            this.Property(t => t.AUTH_NAME).HasColumnName("AUTH_NAME");
            this.Property(t => t.AUTH_PASSWORD).HasColumnName("AUTH_PASSWORD");
            this.Property(t => t.AUTH_FIO).HasColumnName("AUTH_FIO");
            // AUTH_TYPE is the foreign key of the optional BOOK_AUTH link below, so it is
            // nullable, and a user with no BOOK_AUTH row keeps it null.
            this.Property(t => t.AUTH_TYPE).HasColumnName("AUTH_TYPE");
            this.Property(t => t.AUTH_QUESTION).HasColumnName("AUTH_QUESTION");
            this.Property(t => t.AUTH_ANSWER).HasColumnName("AUTH_ANSWER");
            this.Property(t => t.DOC_RIGHTS).HasColumnName("DOC_RIGHTS");

            // Relationships
            this.HasOptional(t => t.BOOK_AUTH)
                .WithMany(t => t.AUTH_USERS)
                .HasForeignKey(d => d.AUTH_TYPE);

        }
    }
}
