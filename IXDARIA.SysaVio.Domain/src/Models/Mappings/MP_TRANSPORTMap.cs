/*
 * Configures how MP_TRANSPORT entities map to the MP_TRANSPORT table. GID is the key and is also
 * the link to one MP_GENERAL row, nine string properties are capped at 255 characters, and three
 * optional many-to-one links reach BOOK_CARS, BOOK_CARS_STATE and PKNIGA_FARMS.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class MP_TRANSPORTMap : EntityTypeConfiguration<MP_TRANSPORT>
    {
        public MP_TRANSPORTMap()
        {

            HasKey(t => t.GID);

            // GID equals the key of the MP_GENERAL row this record depends on, set by the
            // HasRequired link below, so it is stored as given and not generated by the database.
            Property(t => t.GID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // BOOK_CARS_ID is also the foreign key to BOOK_CARS, so its type has to match that
            // entity's key.
            Property(t =>
                t.BOOK_CARS_ID)
                .HasMaxLength(255);

            Property(t =>
                t.MOTOR_NUMBER)
                .HasMaxLength(255);

            Property(t =>
                t.BODY_NUMBER)
                .HasMaxLength(255);

            Property(t =>
                t.CHASSIS_NUMBER)
                .HasMaxLength(255);

            Property(t =>
                t.STATE_NUMBER)
                .HasMaxLength(255);

            Property(t =>
                t.LOG_SERIES)
                .HasMaxLength(255);

            Property(t =>
                t.LOG_NUMBER)
                .HasMaxLength(255);

            Property(t =>
                t.CERTIFICATE)
                .HasMaxLength(255);

            Property(t =>
                t.TITLE)
                .HasMaxLength(255);

            ToTable("MP_TRANSPORT", "Firebird");
            Property(t => t.GID).HasColumnName("GID");
            Property(t => t.BOOK_CARS_ID).HasColumnName("BOOK_CARS_ID");
            Property(t => t.ISSUE_YEAR).HasColumnName("ISSUE_YEAR");
            Property(t => t.MOTOR_NUMBER).HasColumnName("MOTOR_NUMBER");
            Property(t => t.BODY_NUMBER).HasColumnName("BODY_NUMBER");
            Property(t => t.CHASSIS_NUMBER).HasColumnName("CHASSIS_NUMBER");
            Property(t => t.STATE_NUMBER).HasColumnName("STATE_NUMBER");
            Property(t => t.LOG_SERIES).HasColumnName("LOG_SERIES");
            Property(t => t.LOG_NUMBER).HasColumnName("LOG_NUMBER");
            Property(t => t.REGISTRY_DATE).HasColumnName("REGISTRY_DATE");
            Property(t => t.CERTIFICATE).HasColumnName("CERTIFICATE");
            Property(t => t.CONDITION_ID).HasColumnName("CONDITION_ID");
            Property(t => t.FARM_ID).HasColumnName("FARM_ID");
            Property(t => t.NOT_PROPERLY).HasColumnName("NOT_PROPERLY");
            Property(t => t.TITLE).HasColumnName("TITLE");

            HasOptional(t => t.BOOK_CARS)
                .WithMany(t => t.MP_TRANSPORT)
                .HasForeignKey(d => d.BOOK_CARS_ID);
            // CONDITION_ID and FARM_ID, like BOOK_CARS_ID, belong to optional links, so a
            // transport row need not reference a condition or a farm.
            HasOptional(t => t.BOOK_CARS_STATE)
                .WithMany(t => t.MP_TRANSPORT)
                .HasForeignKey(d => d.CONDITION_ID);
            // Required one-to-zero-or-one: each MP_TRANSPORT needs an MP_GENERAL principal whose
            // key equals GID, and an MP_GENERAL row has at most one MP_TRANSPORT.
            HasRequired(t => t.MP_GENERAL)
                .WithOptional(t => t.MP_TRANSPORT);
            HasOptional(t => t.PKNIGA_FARMS)
                .WithMany(t => t.MP_TRANSPORT)
                .HasForeignKey(d => d.FARM_ID);

        }
    }
}
