/*
 * Maps MP_OPERATION rows, each tying an operation type from MP_BOOK_OPERATION to an MP_GENERAL
 * record, with begin and end dates, a TAXCOST value and attached archive rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_OPERATIONMap : EntityTypeConfiguration<MP_OPERATION>
    {
        public MP_OPERATIONMap()
        {
            // No generation option is set for ID, so Entity Framework's key convention applies
            // here.
            HasKey(t => t.ID);
            
            ToTable("MP_OPERATION", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.OPER_TYPE).HasColumnName("OPER_TYPE");
            Property(t => t.GID).HasColumnName("GID");
            Property(t => t.BEGIN_DATE).HasColumnName("BEGIN_DATE");
            Property(t => t.END_DATE).HasColumnName("END_DATE");
            Property(t => t.TAXCOST).HasColumnName("TAXCOST");
            
            HasOptional(t => t.MP_BOOK_OPERATION)
                .WithMany(t => t.MP_OPERATION)
                .HasForeignKey(d => d.OPER_TYPE);
            // GID is optional, so an operation may exist without a general record;
            // MP_GENERAL.MP_OPERATION collects the operations of one record.
            HasOptional(t => t.MP_GENERAL)
                .WithMany(t => t.MP_OPERATION)
                .HasForeignKey(d => d.GID);
            // MP_ARCHIVE reaches operations through OID and general records through GID, so one
            // archive row can carry both links at once.
            HasMany(t => t.MP_ARCHIVE)
                .WithOptional(t => t.MP_OPERATION)
                .HasForeignKey(d => d.OID);
        }
    }
}
