/*
 * Configures how Entity Framework maps the ORGS_LIST entity onto the ORGS_LIST table in the
 * Firebird schema. It sets ORG_ID as the key, puts length limits on the text properties and gives
 * every property an explicit column name. It also adds three optional many-to-one links to
 * ADDRESS, BOOK_OKFS and BOOK_OKVED. Calls made on the same property in different sections add up
 * to one configuration for that property, so a length limit and a column name both apply.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class ORGS_LISTMap : EntityTypeConfiguration<ORGS_LIST>
    {
        public ORGS_LISTMap()
        {
            // Primary Key
            this.HasKey(t => t.ORG_ID);

            // Properties
            this.Property(t => t.ORG_NAME)
                .HasMaxLength(3000);

            // Names get 3000 characters while the code fields below get 255. With EF validation
            // on, a longer value fails on SaveChanges before any SQL is sent.
            this.Property(t => t.ORG_FULL_NAME)
                .HasMaxLength(3000);

            this.Property(t => t.OKATO_F)
                .HasMaxLength(255);

            // OKVED has a length limit and is also the foreign key to BOOK_OKVED below, so it is
            // text. The key of BOOK_OKVED must have the same type for that relationship to build.
            this.Property(t => t.OKVED)
                .HasMaxLength(255);

            this.Property(t => t.INN)
                .HasMaxLength(255);

            this.Property(t => t.KPP)
                .HasMaxLength(255);

            this.Property(t => t.PHONE)
                .HasMaxLength(255);

            this.Property(t => t.OGRN)
                .HasMaxLength(255);

            this.Property(t => t.OKOPF)
                .HasMaxLength(255);

            this.Property(t => t.SOOGU)
                .HasMaxLength(255);

            this.Property(t => t.SOATO)
                .HasMaxLength(255);

            this.Property(t => t.HEAD_FIO)
                .HasMaxLength(255);

            this.Property(t => t.HEAD_POSITION)
                .HasMaxLength(255);

            this.Property(t => t.EMAIL)
                .HasMaxLength(255);

            this.Property(t => t.WWW)
                .HasMaxLength(255);

            this.Property(t => t.ADDRESS_OVER)
                .HasMaxLength(3000);

            this.Property(t => t.OKTMO)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("ORGS_LIST", "Firebird");
            // Each column name equals its property name. HasColumnName keeps the database name
            // fixed even if the property is renamed in code.
            this.Property(t => t.ORG_ID).HasColumnName("ORG_ID");
            // Properties with no HasMaxLength above, such as OKPO, OKFS and CREATE_DATE, keep EF's
            // defaults for their types.
            this.Property(t => t.OKPO).HasColumnName("OKPO");
            this.Property(t => t.ORG_NAME).HasColumnName("ORG_NAME");
            this.Property(t => t.ORG_FULL_NAME).HasColumnName("ORG_FULL_NAME");
            this.Property(t => t.OKATO_F).HasColumnName("OKATO_F");
            this.Property(t => t.OKVED).HasColumnName("OKVED");
            this.Property(t => t.OKFS).HasColumnName("OKFS");
            this.Property(t => t.INN).HasColumnName("INN");
            this.Property(t => t.KPP).HasColumnName("KPP");
            // FACT_ADDR serves as the foreign key for ADDRESS below, while JUR_ADDR is mapped as a
            // plain column with no navigation property.
            this.Property(t => t.FACT_ADDR).HasColumnName("FACT_ADDR");
            this.Property(t => t.JUR_ADDR).HasColumnName("JUR_ADDR");
            this.Property(t => t.PHONE).HasColumnName("PHONE");
            this.Property(t => t.CREATE_DATE).HasColumnName("CREATE_DATE");
            this.Property(t => t.CLOSE_DATE).HasColumnName("CLOSE_DATE");
            this.Property(t => t.OGRN).HasColumnName("OGRN");
            this.Property(t => t.OKOPF).HasColumnName("OKOPF");
            this.Property(t => t.SOOGU).HasColumnName("SOOGU");
            this.Property(t => t.SOATO).HasColumnName("SOATO");
            this.Property(t => t.HEAD_FIO).HasColumnName("HEAD_FIO");
            this.Property(t => t.HEAD_POSITION).HasColumnName("HEAD_POSITION");
            this.Property(t => t.EMAIL).HasColumnName("EMAIL");
            this.Property(t => t.WWW).HasColumnName("WWW");
            this.Property(t => t.UNIQUE_INDEX).HasColumnName("UNIQUE_INDEX");
            this.Property(t => t.ADDRESS_OVER).HasColumnName("ADDRESS_OVER");
            this.Property(t => t.OKTMO).HasColumnName("OKTMO");
            this.Property(t => t.ICON).HasColumnName("ICON");

            // Relationships
            this.HasOptional(t => t.ADDRESS)
                .WithMany(t => t.ORGS_LIST)
                .HasForeignKey(d => d.FACT_ADDR);
            // HasOptional makes each foreign key nullable, so a null OKFS means the organisation
            // has no BOOK_OKFS. WithMany names the inverse ORGS_LIST collection, so both ends form
            // one relationship instead of two.
            this.HasOptional(t => t.BOOK_OKFS)
                .WithMany(t => t.ORGS_LIST)
                .HasForeignKey(d => d.OKFS);
            // EF6 gives optional links no cascade delete by default. Deleting a BOOK_OKVED row
            // therefore keeps its organisations, and EF sets OKVED to null on any of them it has
            // loaded.
            this.HasOptional(t => t.BOOK_OKVED)
                .WithMany(t => t.ORGS_LIST)
                .HasForeignKey(d => d.OKVED);

        }
    }
}
