/*
 * Maps the document entity onto the DOCUMENTS table in the Firebird schema, keyed by ID, with 21
 * further columns named to match their properties and length caps on six of them. No relationships
 * are configured here, so Entity Framework treats identifier columns such as TYPE_ID, RIGHTS_ID
 * and BASE_DOCUMENT_ID as plain values rather than navigations.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class DOCUMENTMap : EntityTypeConfiguration<DOCUMENT>
    {
        public DOCUMENTMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.TITLE)
                .HasMaxLength(255);

            // A length cap applies only to string or binary properties, so RIGHTS_ID is held as
            // such here, not as a numeric key.
            this.Property(t => t.RIGHTS_ID)
                .HasMaxLength(255);

            // ADDIT_NOTES is the only column in this mapping capped at 3000 characters, while the
            // other capped columns stop at 255.
            this.Property(t => t.ADDIT_NOTES)
                .HasMaxLength(3000);

            this.Property(t => t.END_RIGHT_NUM)
                .HasMaxLength(255);

            this.Property(t => t.END_RIGHT_TYPE)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("DOCUMENTS", "Firebird");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.TYPE_ID).HasColumnName("TYPE_ID");
            this.Property(t => t.NUMBER).HasColumnName("NUMBER");
            this.Property(t => t.TITLE).HasColumnName("TITLE");
            this.Property(t => t.SIGN_DATE).HasColumnName("SIGN_DATE");
            this.Property(t => t.CLOSE_DATE).HasColumnName("CLOSE_DATE");
            this.Property(t => t.RIGHTS_ID).HasColumnName("RIGHTS_ID");
            this.Property(t => t.PAY_BEGIN).HasColumnName("PAY_BEGIN");
            this.Property(t => t.PAY_END).HasColumnName("PAY_END");
            this.Property(t => t.ADDIT_NOTES).HasColumnName("ADDIT_NOTES");
            this.Property(t => t.PAY_SCHEME).HasColumnName("PAY_SCHEME");
            // BASE_DOCUMENT_ID is mapped as a plain column with no self-relationship to DOCUMENTS,
            // so Entity Framework neither checks nor loads a base document through it.
            this.Property(t => t.BASE_DOCUMENT_ID).HasColumnName("BASE_DOCUMENT_ID");
            this.Property(t => t.IS_BASE).HasColumnName("IS_BASE");
            this.Property(t => t.TAXCOST).HasColumnName("TAXCOST");
            this.Property(t => t.FINE).HasColumnName("FINE");
            this.Property(t => t.DEBT).HasColumnName("DEBT");
            this.Property(t => t.SCHEME).HasColumnName("SCHEME");
            this.Property(t => t.END_RIGHT_DATE).HasColumnName("END_RIGHT_DATE");
            this.Property(t => t.END_RIGHT_NUM).HasColumnName("END_RIGHT_NUM");
            this.Property(t => t.END_RIGHT_TYPE).HasColumnName("END_RIGHT_TYPE");
            this.Property(t => t.OID).HasColumnName("OID");
            this.Property(t => t.DID).HasColumnName("DID");
        }
    }
}
