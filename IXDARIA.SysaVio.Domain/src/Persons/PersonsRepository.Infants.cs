/*
 * Builds a deferred query of infants under a given age, each paired with a farm address, its town
 * and the full name of a person tied to that farm with RELATION_ID 0. Three branches are unioned.
 * The first starts from farm-history rows whose fall date lies after onDate. The second matches
 * the infant's current FARM_ID to persons with RELATION_ID 0. The third keeps matches without a
 * RELATION_ID and leaves the name empty. Nothing runs until the returned IQueryable is enumerated.
 */
namespace IXDARIA.SysaVio.Domain.Persons
{
	using System;
	using System.Linq;
	using System.Data.Entity;
	using IXDARIA.SysaVio.Domain.Abstractions;
	using IXDARIA.SysaVio.Domain.Models;
	using IXDARIA.SysaVio.Domain.Persons.Specifications;

    public partial class PersonsRepository : RepositoryBase, IPersonsRepository
	{
		/// <summary>
		/// The filter parameters go unchanged to GetPersons in all three branches, so each branch
		/// starts from the same person set, then applies the age limit with onDate as the reference
		/// date.
		/// </summary>
		public IQueryable<InfantData> GetInfantsFarmsInfo(string okato, DateTime onDate, PersonRegistrationType type, bool inFarm = false, int age = 16, bool inFarmByAddress = false, bool needFilter = true)
		{
			var infants = GetPersons(okato, onDate, type, inFarm, inFarmByAddress, needFilter).Where(PersonAgeSpecifications.AgeLessThan(age, onDate));
			// A grouped join followed by DefaultIfEmpty is the LINQ left-join shape. The later
			// where on FARM_FALL_DATE drops the null rows, so only infants with a history record
			// falling after onDate remain.
			var query = from p in infants
						join  fh in Context.Set<PERSON_FARM_HISTORY>() on p.ID equals fh.PERSON_ID into farmHistory
						select new 
						{
							Infant = p,
							HistoryLiving = farmHistory
						}
						into x
						from r in x.HistoryLiving.DefaultIfEmpty()
						select new
						{
							Infant = x.Infant,
							HistLivFarm = r
						}
						into x
						where x.HistLivFarm.FARM_FALL_DATE != null && x.HistLivFarm.FARM_FALL_DATE > onDate
						join pf in Context.Set<PERSON_FARM_HISTORY>() on x.HistLivFarm.FARM_ID equals pf.FARM_ID
						into historyByFarm
						select new
						{
							// This joins every history row of the same farm. The filter below
							// keeps those with RELATION_ID 0 whose fall date is also after onDate,
							// giving one output row per such match.
							Infant = x.Infant, 
							HistLivFarm = x.HistLivFarm,
							FirstHistLivFarm = historyByFarm
						}
						into x
						from first in x.FirstHistLivFarm.DefaultIfEmpty()
						select new
						{
							Infant = x.Infant,
							HistLivFarm = x.HistLivFarm,
							FirstHistLivFarm = first
						}
						into x
						where x.FirstHistLivFarm.RELATION_ID == 0 && x.FirstHistLivFarm.FARM_FALL_DATE != null && x.FirstHistLivFarm.FARM_FALL_DATE > onDate
						join p in Context.Set<PERSON>() on x.FirstHistLivFarm.PERSON_ID equals p.ID
						into personsByFarm
						select new
						{
							// Looks up the person behind the matching history row. A missing
							// person gives First an empty string rather than dropping the row.
							Infant = x.Infant,
							HistLivFarm = x.HistLivFarm, 
							FirstHistLivFarm = x.FirstHistLivFarm, 
							FirstPerson = personsByFarm
						}
						into x
						from p in x.FirstPerson.DefaultIfEmpty()
						select new
						{
							Infant = x.Infant,
							HistLivFarm = x.HistLivFarm,
							FirstHistLivFarm = x.FirstHistLivFarm,
							FirstPerson = p
						}
						into x
						where x.HistLivFarm != null && x.FirstHistLivFarm != null
						select new InfantData
						{
							// FarmTown takes the parent item's full name when the address item is
							// flagged as a street, and otherwise the item's own full name.
							InfantId = x.Infant.ID,
							HistFarmFall = x.HistLivFarm.FARM_FALL_DATE,
							FarmAddress = x.HistLivFarm.Farm.ADDRESS.AddressTextView.Text,
							FarmTown = x.HistLivFarm.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.HistLivFarm.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.HistLivFarm.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
							First = x.FirstPerson.FULLNAME ?? ""
						};

			
			// Union returns distinct rows, so identical InfantData values from different branches
			// collapse into one. An infant with several matching persons or farms still keeps one
			// row per distinct combination. The last branch tests for a RELATION_ID with no value
			// and always sets First to an empty string.
			return query
				.Union(GetPersons(okato, onDate, type, inFarm, inFarmByAddress, needFilter).Where(PersonAgeSpecifications.AgeLessThan(age, onDate))
						.GroupJoin(Context.Set<PERSON>(),
										x => x.FARM_ID,
										p => p.FARM_ID,
										(Infant, Persons) => new
										{
											Infant = Infant,
											Persons = Persons
										})
						.SelectMany(
									x => x.Persons.DefaultIfEmpty(),
									(x, Person) => new
									{
										Infant = x.Infant,
										Person = Person,
									})
						.Where(x => x.Person.RELATION_ID == 0)
						.Select(x => new InfantData
						{
							InfantId = x.Infant.ID,
							HistFarmFall = null,
							FarmAddress = x.Infant.Farm.ADDRESS.AddressTextView.Text,
							FarmTown = x.Infant.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.Infant.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.Infant.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
							First = x.Person.FULLNAME ?? "",
						})
				).Union(GetPersons(okato, onDate, type, inFarm, inFarmByAddress, needFilter).Where(PersonAgeSpecifications.AgeLessThan(age, onDate))
						.GroupJoin(Context.Set<PERSON>(),
										x => x.FARM_ID,
										p => p.FARM_ID,
										(Infant, Persons) => new
										{
											Infant = Infant,
											Persons = Persons
										})
						.SelectMany(
									x => x.Persons.DefaultIfEmpty(),
									(x, Person) => new
									{
										Infant = x.Infant,
										Person = Person,
									})
						.Where(x => !x.Person.RELATION_ID.HasValue)
						.Select(x => new InfantData
						{
							InfantId = x.Infant.ID,
							HistFarmFall = null,
							FarmAddress = x.Infant.Farm.ADDRESS.AddressTextView.Text,
							FarmTown = x.Infant.Farm.ADDRESS.ADDRESS_ITEM.ADDRESS_ITEM_STREET_FLAG ? x.Infant.Farm.ADDRESS.ADDRESS_ITEM.Parent.TextView.Fullname : x.Infant.Farm.ADDRESS.ADDRESS_ITEM.TextView.Fullname,
							First = "",
						})
			);
		}
	}
}
