/*
 * Configures how Entity Framework 6 maps the WAR_CARD entity onto the WAR_CARD table in the
 * Firebird schema, all inside one constructor. The constructor sets the key, binds every property
 * to a column of the same name, and links the card to nine related entities through optional
 * many-to-one foreign keys. It then caps the length of the text properties. A later Property call
 * for the same member adds to the earlier configuration instead of replacing it, so the
 * column-name block and the length block together describe each column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class WAR_CARDMap : EntityTypeConfiguration<WAR_CARD>
    {
        /// <summary>
        /// Each fluent call only records configuration on this instance. The settings take effect
        /// when the instance is added to a model builder's configurations, and nothing here touches
        /// the database.
        /// </summary>
        public WAR_CARDMap()
        {
            // Primary Key
            HasKey(t => t.ID);

            // Table & Column Mappings
            ToTable("WAR_CARD", "Firebird");
            // Each column name equals its property name, so these calls give what convention would
            // produce anyway. What they add is that renaming a C# property leaves it bound to the
            // column string written here.
            Property(t => t.ID).HasColumnName("ID");
            Property(t => t.PERSON_ID).HasColumnName("PERSON_ID");
            Property(t => t.VALIDITY_ID).HasColumnName("VALIDITY_ID");
            // GROUP_ID, RANK_ID, VALIDITY_ID, WCS_LETTER_ID, RESERVE_ID, STUFF_ID, POST_ID,
            // JUDGEMENT_ID and PERSON_ID serve as the foreign keys declared under Relationships.
            // VKR_ID is not one of them and gets a text length limit further down.
            Property(t => t.GROUP_ID).HasColumnName("GROUP_ID");
            Property(t => t.RANK_ID).HasColumnName("RANK_ID");
            Property(t => t.COMMAND).HasColumnName("COMMAND");
            Property(t => t.ROUTE).HasColumnName("ROUTE");
            Property(t => t.WCS_NUMBER).HasColumnName("WCS_NUMBER");
            Property(t => t.WCS_LETTER_ID).HasColumnName("WCS_LETTER_ID");
            Property(t => t.WCS_NAME).HasColumnName("WCS_NAME");
            Property(t => t.RESERVE_ID).HasColumnName("RESERVE_ID");
            Property(t => t.HEIGHT).HasColumnName("HEIGHT");
            Property(t => t.HEAD_SIZE).HasColumnName("HEAD_SIZE");
            Property(t => t.GASMASK_SIZE).HasColumnName("GASMASK_SIZE");
            Property(t => t.EQUIPMENT_SIZE).HasColumnName("EQUIPMENT_SIZE");
            Property(t => t.LEGWEAR_SIZE).HasColumnName("LEGWEAR_SIZE");
            Property(t => t.SWEAR_DATE).HasColumnName("SWEAR_DATE");
            Property(t => t.SWEAR_PLACE).HasColumnName("SWEAR_PLACE");
            Property(t => t.ADDITIONAL).HasColumnName("ADDITIONAL");
            Property(t => t.JUDGEMENT_DATE1).HasColumnName("JUDGEMENT_DATE1");
            Property(t => t.JUDGEMENT_DATE2).HasColumnName("JUDGEMENT_DATE2");
            Property(t => t.JUDGEMENT_NOTE).HasColumnName("JUDGEMENT_NOTE");
            Property(t => t.DOCTILOSCOPY).HasColumnName("DOCTILOSCOPY");
            Property(t => t.RADIATION).HasColumnName("RADIATION");
            Property(t => t.TICKET_DATE).HasColumnName("TICKET_DATE");
            Property(t => t.TICKET_SERIE).HasColumnName("TICKET_SERIE");
            Property(t => t.TICKET_NUMBER).HasColumnName("TICKET_NUMBER");
            Property(t => t.RECRUITED_DATE).HasColumnName("RECRUITED_DATE");
            Property(t => t.DEMB_DATE).HasColumnName("DEMB_DATE");
            Property(t => t.DEMB_BASE).HasColumnName("DEMB_BASE");
            Property(t => t.STUFF_ID).HasColumnName("STUFF_ID");
            Property(t => t.SPORT).HasColumnName("SPORT");
            Property(t => t.POST_ID).HasColumnName("POST_ID");
            Property(t => t.INJURES).HasColumnName("INJURES");
            Property(t => t.RECRUITED_COMISSION).HasColumnName("RECRUITED_COMISSION");
            Property(t => t.VKR).HasColumnName("VKR");
            Property(t => t.TICKET_VKR).HasColumnName("TICKET_VKR");
            Property(t => t.VKR_ID).HasColumnName("VKR_ID");
            Property(t => t.TICKET_ORG).HasColumnName("TICKET_ORG");
            Property(t => t.JUDGEMENT_ID).HasColumnName("JUDGEMENT_ID");
            Property(t => t.POST).HasColumnName("POST");
            Property(t => t.DEPARTUREDTOARMY).HasColumnName("DEPARTUREDTOARMY");
            Property(t => t.DEPARTUREDTOARMY_VKR).HasColumnName("DEPARTUREDTOARMY_VKR");
            Property(t => t.FREE_DATE).HasColumnName("FREE_DATE");
            Property(t => t.FREE_DEPARTMENT).HasColumnName("FREE_DEPARTMENT");
            Property(t => t.FREE_BASEMENT).HasColumnName("FREE_BASEMENT");
            Property(t => t.FREE_ON_AGE_DATE).HasColumnName("FREE_ON_AGE_DATE");
            Property(t => t.FOREIGN_LANGUAGES).HasColumnName("FOREIGN_LANGUAGES");

            // Relationships
            HasOptional(t => t.BOOK_WAR_GROUPS)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.GROUP_ID);
            // Like the group link above, each HasOptional/WithMany pair is zero-or-one from the
            // card and many from the other side. One judgement, letter, post and so on can be
            // shared by many cards, and a card whose key is null has no such link.
            HasOptional(t => t.BOOK_WAR_JUDGEMENTS)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.JUDGEMENT_ID);
            HasOptional(t => t.BOOK_WAR_LETTER)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.WCS_LETTER_ID);
            HasOptional(t => t.BOOK_WAR_POSTS)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.POST_ID);
            HasOptional(t => t.BOOK_WAR_RANK)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.RANK_ID);
            HasOptional(t => t.BOOK_WAR_RESERVES)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.RESERVE_ID);
            HasOptional(t => t.BOOK_WAR_STAFF)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.STUFF_ID);
            HasOptional(t => t.BOOK_WAR_VALIDITY)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.VALIDITY_ID);
            // PERSON_ID is optional as well, so a card can exist without a person. A person
            // reaches its cards through the WAR_CARD collection on PERSON.
            HasOptional(t => t.PERSON)
                .WithMany(t => t.WAR_CARD)
                .HasForeignKey(d => d.PERSON_ID);

            // These limits apply to string properties, and Entity Framework checks them when
            // changes are saved. A COMMAND of 256 characters fails validation, while one of 255
            // passes. Properties left out of this list get no length limit here.
            this.Property(t => t.COMMAND).HasMaxLength(255);
            Property(t => t.ROUTE).HasMaxLength(255);
            Property(t => t.WCS_NUMBER).HasMaxLength(255);
            Property(t => t.WCS_NAME).HasMaxLength(255);
            Property(t => t.GASMASK_SIZE).HasMaxLength(255);
            Property(t => t.EQUIPMENT_SIZE).HasMaxLength(255);
            Property(t => t.SWEAR_PLACE).HasMaxLength(255);
            // ADDITIONAL and JUDGEMENT_NOTE allow up to 10000 characters, the largest limits in
            // this map.
            Property(t => t.ADDITIONAL).HasMaxLength(10000);
            Property(t => t.JUDGEMENT_NOTE).HasMaxLength(10000);
            Property(t => t.DOCTILOSCOPY).HasMaxLength(255);
            Property(t => t.RADIATION).HasMaxLength(255);
            Property(t => t.TICKET_SERIE).HasMaxLength(255);
            Property(t => t.TICKET_NUMBER).HasMaxLength(255);
            Property(t => t.DEMB_BASE).HasMaxLength(255);
            Property(t => t.SPORT).HasMaxLength(255);
            // INJURES, VKR_ID and POST accept up to 3000 characters, while most other text columns
            // stop at 255.
            Property(t => t.INJURES).HasMaxLength(3000);
            Property(t => t.RECRUITED_COMISSION).HasMaxLength(255);
            Property(t => t.VKR).HasMaxLength(255);
            Property(t => t.TICKET_VKR).HasMaxLength(255);
            Property(t => t.VKR_ID).HasMaxLength(3000);
            Property(t => t.POST).HasMaxLength(3000);
            Property(t => t.DEPARTUREDTOARMY_VKR).HasMaxLength(255);
            Property(t => t.FREE_DEPARTMENT).HasMaxLength(255);
            Property(t => t.FREE_BASEMENT).HasMaxLength(255);
            Property(t => t.FOREIGN_LANGUAGES).HasMaxLength(255);
        }
    }
}
