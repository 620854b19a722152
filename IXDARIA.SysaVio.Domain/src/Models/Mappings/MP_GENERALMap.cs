/*
 * Configures how Entity Framework maps MP_GENERAL, a record that can sit under a parent of its own
 * type and links to two book tables and to archive rows. The constructor sets the key, text length
 * limits and column names, then four relationships. The MP_MOVABLES and MP_OPERATION maps point
 * back to this entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_GENERALMap : EntityTypeConfiguration<MP_GENERAL>
    {
        public MP_GENERALMap()
        {
            // No generation option is set for ID, unlike the lookup maps, so Entity Framework's
            // key convention decides whether the database supplies it.
            HasKey(t => t.ID);
            
            Property(t => t.REGISTER_NUMBER)
                .HasMaxLength(255);
            
            Property(t => t.INVENTORY_NUMBER)
                .HasMaxLength(255);
            
            Property(t => t.OKOF)
                .HasMaxLength(255);
            
            // NOTE allows up to 3000 characters and the other text fields 255, and none of them is
            // marked required.
            Property(t => t.NOTE)
                .HasMaxLength(3000);
            
            ToTable("MP_GENERAL", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.PARENT_ID).HasColumnName("PARENT_ID");
            Property(t => t.MP_BOOK_OBJECTS_ID).HasColumnName("MP_BOOK_OBJECTS_ID");
            Property(t => t.REGISTER_NUMBER).HasColumnName("REGISTER_NUMBER");
            Property(t => t.INVENTORY_NUMBER).HasColumnName("INVENTORY_NUMBER");
            Property(t => t.OKOF).HasColumnName("OKOF");
            Property(t => t.NOTE).HasColumnName("NOTE");
            Property(t => t.BALANCE_COST).HasColumnName("BALANCE_COST");
            Property(t => t.INCLUDE_BASE_ID).HasColumnName("INCLUDE_BASE_ID");
            Property(t => t.NOT_VISIBLE).HasColumnName("NOT_VISIBLE");
            Property(t => t.MUNICIPAL).HasColumnName("MUNICIPAL");
            Property(t => t.EXCLUDE).HasColumnName("EXCLUDE");
            Property(t => t.ELIMINATED).HasColumnName("ELIMINATED");
            Property(t => t.UNIQUE_INDEX).HasColumnName("UNIQUE_INDEX");
            
            // INCLUDE_BASE_ID and MP_BOOK_OBJECTS_ID are optional links, so a general record can
            // exist without either book entry.
            HasOptional(t => t.MP_BOOK_INCLUDE_BASE)
                .WithMany(t => t.MP_GENERAL)
                .HasForeignKey(d => d.INCLUDE_BASE_ID);
            HasOptional(t => t.MP_BOOK_OBJECTS)
                .WithMany(t => t.MP_GENERAL)
                .HasForeignKey(d => d.MP_BOOK_OBJECTS_ID);
            // PARENT_ID points to another MP_GENERAL row, reached as MP_GENERAL2, while
            // MP_GENERAL1 lists the children; a null PARENT_ID makes a top-level row.
            HasOptional(t => t.MP_GENERAL2)
                .WithMany(t => t.MP_GENERAL1)
                .HasForeignKey(d => d.PARENT_ID);
            // Archive rows point here through GID, which may be null.
            HasMany(t => t.MP_ARCHIVE)
                .WithOptional(t => t.MP_GENERAL)
                .HasForeignKey(d => d.GID);
        }
    }
}
