/*
 * Maps MP_OPERATION_CONTROL to its Firebird-schema table: a STEP value plus an optional CONTROL_ID
 * link to the MP_BOOK_OPERATION_CONTROL book.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_OPERATION_CONTROLMap : EntityTypeConfiguration<MP_OPERATION_CONTROL>
    {
        public MP_OPERATION_CONTROLMap()
        {
            HasKey(t => t.ID);
            
            // The application assigns the ID, and the database does not generate it.
            Property(t => t.ID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            
            ToTable("MP_OPERATION_CONTROL", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.STEP).HasColumnName("STEP");
            Property(t => t.CONTROL_ID).HasColumnName("CONTROL_ID");
            
            // A null CONTROL_ID leaves the row without a control entry, and the book's
            // MP_OPERATION_CONTROL collection lists the rows that point to it.
            HasOptional(t => t.MP_BOOK_OPERATION_CONTROL)
                .WithMany(t => t.MP_OPERATION_CONTROL)
                .HasForeignKey(d => d.CONTROL_ID);
        }
    }
}
