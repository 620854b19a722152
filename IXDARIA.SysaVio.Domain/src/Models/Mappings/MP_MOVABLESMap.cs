/*
 * Maps MP_MOVABLES as an extension of one MP_GENERAL row sharing its key, adding an optional
 * category and a model.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_MOVABLESMap : EntityTypeConfiguration<MP_MOVABLES>
    {
        public MP_MOVABLESMap()
        {
            // GID is both the primary key and the link to MP_GENERAL, so it is not generated and
            // must equal an existing general ID.
            HasKey(t => t.GID);
            
            Property(t => t.GID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            Property(t => t.MP_BOOK_CATEGORIES_ID)
                .HasMaxLength(255);
            
            Property(t => t.MODEL)
                .HasMaxLength(255);
            
            ToTable("MP_MOVABLES", "Firebird");
            Property(t => t.GID).HasColumnName("GID");
            Property(t => t.MP_BOOK_CATEGORIES_ID).HasColumnName("MP_BOOK_CATEGORIES_ID");
            Property(t => t.MODEL).HasColumnName("MODEL");
            
            HasOptional(t => t.MP_BOOK_CATEGORIES)
                .WithMany(t => t.MP_MOVABLES)
                .HasForeignKey(d => d.MP_BOOK_CATEGORIES_ID);
            // Required-to-optional with no foreign key makes GID the shared key: each movable
            // needs its general row, while a general row may have no movable.
            HasRequired(t => t.MP_GENERAL)
                .WithOptional(t => t.MP_MOVABLES);
        }
    }
}
