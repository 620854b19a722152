/*
 * Maps AUTH_USERS_ACCESS, a link row with its own ID. Each row ties exactly one user, through the
 * required AUTH_USERS_ID, to at most one BOOK_AUTH row, through the optional RIGHT_ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class AUTH_USERS_ACCESSMap : EntityTypeConfiguration<AUTH_USERS_ACCESS>
    {
        public AUTH_USERS_ACCESSMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Table & Column Mappings
            this.ToTable("AUTH_USERS_ACCESS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.AUTH_USERS_ID).HasColumnName("AUTH_USERS_ID");
            this.Property(t => t.RIGHT_ID).HasColumnName("RIGHT_ID");

            // Relationships
            this.HasRequired(t => t.AUTH_USERS)
                .WithMany(t => t.AUTH_USERS_ACCESS)
                .HasForeignKey(d => d.AUTH_USERS_ID);
            // BOOK_AUTH is reached from here by RIGHT_ID and from AUTH_USERS by AUTH_TYPE, so
            // BOOK_AUTH carries two separate inverse collections, both named after the dependent
            // type.
            this.HasOptional(t => t.BOOK_AUTH)
                .WithMany(t => t.AUTH_USERS_ACCESS)
                .HasForeignKey(d => d.RIGHT_ID);

        }
    }
}
