/*
 * Maps the MP_BUILDINGS entity onto the MP_BUILDINGS table in the "Firebird" schema with the
 * Entity Framework fluent API. The constructor sets the key, string length limits, a column name
 * for each property, and the links from a building to its lookup and parent entities. A building
 * shares its GID key with MP_GENERAL, so each building row is the optional one-to-one extension of
 * a general record.
 */
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_BUILDINGSMap : EntityTypeConfiguration<MP_BUILDINGS>
    {
        /// <summary>
        /// Entity Framework runs these calls when it builds the model. Calls on the same property
        /// add up into one configuration, so NAME gets both its length limit here and its column
        /// name further down.
        /// </summary>
        public MP_BUILDINGSMap()
        {
            // Primary Key
            this.HasKey(t => t.GID);

            // Properties
            this.Property(t => t.GID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
                

            // 255 caps the string length. Entity Framework validation rejects longer values on
            // save, and the limit sets the column size when the schema is generated.
            this.Property(t => t.NAME)
                .HasMaxLength(255);

            this.Property(t => t.BTI_NUMBER)
                .HasMaxLength(255);

            this.Property(t => t.CADASTRE_NUM)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("MP_BUILDINGS", "Firebird");
            // GID is never generated by the database, because it must equal the key of the related
            // MP_GENERAL row. On insert, Entity Framework sends whatever GID the application set
            // and reads no value back.
            this.Property(t => t.GID).HasColumnName("GID");
            // Each column name is the same as its property name. These calls pin the names, so
            // renaming a property without editing its string keeps it on the old column.
            this.Property(t => t.BUILDINGS_ID).HasColumnName("BUILDINGS_ID");
            this.Property(t => t.NAME).HasColumnName("NAME");
            this.Property(t => t.ADDRESS_ID).HasColumnName("ADDRESS_ID");
            this.Property(t => t.SQUARE).HasColumnName("SQUARE");
            this.Property(t => t.LIVING_SQUARE).HasColumnName("LIVING_SQUARE");
            this.Property(t => t.EXPLOITATION_YEAR).HasColumnName("EXPLOITATION_YEAR");
            this.Property(t => t.FLOOR_COUNT).HasColumnName("FLOOR_COUNT");
            this.Property(t => t.ROOM_COUNT).HasColumnName("ROOM_COUNT");
            this.Property(t => t.NONLIVING).HasColumnName("NONLIVING");
            this.Property(t => t.PHK_NONLIVE_DATE).HasColumnName("PHK_NONLIVE_DATE");
            this.Property(t => t.PHK_FLOODED).HasColumnName("PHK_FLOODED");
            this.Property(t => t.PHK_RATE_WEAR).HasColumnName("PHK_RATE_WEAR");
            this.Property(t => t.PHK_WHAT_BUILD).HasColumnName("PHK_WHAT_BUILD");
            this.Property(t => t.PHK_CAUSECROSSING).HasColumnName("PHK_CAUSECROSSING");
            this.Property(t => t.PHK_OWN).HasColumnName("PHK_OWN");
            this.Property(t => t.PHK_HOUSING_TYPE).HasColumnName("PHK_HOUSING_TYPE");
            this.Property(t => t.PHK_CHAR_ADD_DATE).HasColumnName("PHK_CHAR_ADD_DATE");
            this.Property(t => t.PHK_SUMTAX).HasColumnName("PHK_SUMTAX");
            this.Property(t => t.PHK_TAX).HasColumnName("PHK_TAX");
            this.Property(t => t.APPOINTMENT).HasColumnName("APPOINTMENT");
            this.Property(t => t.BTI_DATE).HasColumnName("BTI_DATE");
            this.Property(t => t.BTI_NUMBER).HasColumnName("BTI_NUMBER");
            this.Property(t => t.CADASTRE_NUM).HasColumnName("CADASTRE_NUM");
            this.Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            this.Property(t => t.UNDER_SQUARE).HasColumnName("UNDER_SQUARE");
            this.Property(t => t.USE_OF).HasColumnName("USE_OF");
            this.Property(t => t.CONDOMINIUM_ID).HasColumnName("CONDOMINIUM_ID");
            this.Property(t => t.COEF_WALL_TYPE).HasColumnName("COEF_WALL_TYPE");
            this.Property(t => t.COEF_BASE_RATE).HasColumnName("COEF_BASE_RATE");
            this.Property(t => t.COEF_ZONE).HasColumnName("COEF_ZONE");
            this.Property(t => t.COEF_ACTIVITY).HasColumnName("COEF_ACTIVITY");

            // Relationships
            this.HasOptional(t => t.ADDRESS)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.ADDRESS_ID);
            // Like ADDRESS_ID, the foreign keys PHK_WHAT_BUILD, PHK_CAUSECROSSING,
            // PHK_HOUSING_TYPE, APPOINTMENT, BUILDINGS_ID and USE_OF are optional. A null leaves
            // the building without that lookup row, and a non-null value must match the key of the
            // lookup entity.
            this.HasOptional(t => t.BOOK_BUILDERS)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.PHK_WHAT_BUILD);
            this.HasOptional(t => t.BOOK_HOUSING_CAUSECROSSING)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.PHK_CAUSECROSSING);
            this.HasOptional(t => t.BOOK_HOUSING_TYPES)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.PHK_HOUSING_TYPE);
            this.HasOptional(t => t.MP_BOOK_BUILD_APPOINTMENT)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.APPOINTMENT);
            this.HasOptional(t => t.MP_BOOK_BUILDINGS)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.BUILDINGS_ID);
            this.HasOptional(t => t.MP_BOOK_USE_OF)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.USE_OF);
            // There is no HasForeignKey here because HasRequired on this side and WithOptional on
            // MP_GENERAL make GID both the primary key and the foreign key. Each building
            // therefore needs an MP_GENERAL row with the same GID, and each general record has at
            // most one building.
            this.HasRequired(t => t.MP_GENERAL)
                .WithOptional(t => t.MP_BUILDINGS);
            // This is a second, separate link to MP_GENERAL through CONDOMINIUM_ID. Its own
            // inverse collection, MP_BUILDINGS1, keeps it apart from the one-to-one link above, so
            // one general record can be the CONDOMINIUM_ID target of many buildings.
            this.HasOptional(t => t.MP_GENERAL1)
                .WithMany(t => t.MP_BUILDINGS1)
                .HasForeignKey(d => d.CONDOMINIUM_ID);
            // FARM_ID is optional, so a null leaves the building without a PKNIGA_FARMS row.
            this.HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.MP_BUILDINGS)
                .HasForeignKey(d => d.FARM_ID);
        }
    }
}
