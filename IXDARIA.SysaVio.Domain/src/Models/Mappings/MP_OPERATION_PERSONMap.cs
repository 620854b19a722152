/*
 * Configures the EF6 mapping of MP_OPERATION_PERSON rows, keyed by ID, which refer to an operation
 * through OID and to a document through DOCUMENT_ID by two optional many-to-one links.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_OPERATION_PERSONMap : EntityTypeConfiguration<MP_OPERATION_PERSON>
    {
        public MP_OPERATION_PERSONMap()
        {

            HasKey(t => t.ID);

            // SHARE is a string, so a value over 255 characters fails EF validation on save.
            Property(t =>
                t.SHARE)
                .HasMaxLength(255);

            ToTable("MP_OPERATION_PERSON", "Firebird");
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.OID).HasColumnName("OID");
            // PID, ISJUR, FROM_FACE and COEF are plain columns with no navigation configured for
            // them.
            Property(t => t.PID).HasColumnName("PID");
            Property(t => t.ISJUR).HasColumnName("ISJUR");
            Property(t => t.SHARE).HasColumnName("SHARE");
            Property(t => t.FROM_FACE).HasColumnName("FROM_FACE");
            Property(t => t.DOCUMENT_ID).HasColumnName("DOCUMENT_ID");
            Property(t => t.COEF).HasColumnName("COEF");

            HasOptional(t => t.MP_DOCS)
                .WithMany(t => t.MP_OPERATION_PERSON)
                .HasForeignKey(d => d.DOCUMENT_ID);
            HasOptional(t => t.MP_OPERATION)
                .WithMany(t => t.MP_OPERATION_PERSON)
                .HasForeignKey(d => d.OID);

        }
    }
}
