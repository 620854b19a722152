/*
 * Maps VW_PERSON_REG_ADDRS, a set of person registration address rows, as an entity keyed by
 * person_id and linked many-to-many with PERSONS. Lower-case property names are bound explicitly
 * to upper-case column names. The many-to-many link has no Map call, so the join table's name and
 * key columns follow EF conventions.
 */
using AutoMapper;
using LinqSpecs;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;

namespace IXDARIA.SysaVio.Domain.Models.Mappings
{
    public class VW_PERSON_REG_ADDRSMap : EntityTypeConfiguration<VW_PERSON_REG_ADDRS>
    {
        public VW_PERSON_REG_ADDRSMap()
        {
            // Primary Key
            this.HasKey(t => t.person_id);


            // Properties
            this.Property(t => t.person_id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // registration_id is mapped as nullable, so code reading it must handle a missing
            // value.
            this.Property(t => t.registration_id).IsOptional();

            this.Property(t => t.addr_text)
                .IsRequired()
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("VW_PERSON_REG_ADDRS", "Firebird");
            // person_id is both the key and the PERSON_ID column. Within one context, rows with
            // equal person_id resolve to a single tracked entity.
            this.Property(t => t.person_id).HasColumnName("PERSON_ID");
            this.Property(t => t.registration_id).HasColumnName("REGISTRATION_ID");
            this.Property(t => t.addr_text).HasColumnName("ADDR_TEXT");
            this.Property(t => t.address_item_id).HasColumnName("ADDRESS_ITEM_ID");
            this.Property(t => t.town_id).HasColumnName("TOWN_ID");
            this.Property(t => t.DATE_FROM).HasColumnName("DATE_FROM");
            this.Property(t => t.DATE_TO).HasColumnName("DATE_TO");
            // The property regtype and its column REG_TYPE differ beyond letter case, so only this
            // line binds them.
            this.Property(t => t.regtype).HasColumnName("REG_TYPE");
            this.Property(t => t.newcomer_reason_id).HasColumnName("NEWCOMER_REASON_ID");
            this.Property(t => t.fall_reason_id).HasColumnName("FALL_REASON_ID");
            this.Property(t => t.is_departured).HasColumnName("IS_DEPARTURED");

            // Relationships
            this.HasMany(t => t.PERSONS)
                .WithMany(t => t.VW_PERSON_REG_ADDRS);
        }
    }
}
