/*
 * Plain holder for a resident move: the ids of the person and of the old and new farm, personal
 * data, a Fall group, a Reg group with registration type and address, and PersonRegId with
 * RegFallDate. It has no logic; the nullable types let unset values stay null instead of 0 or
 * DateTime.MinValue.
 */
using System;
using IXDARIA.SysaVio.PKniga.FormsPerson;

namespace IXDARIA.SysaVio.PKniga.PersonSelect
{
    /// <summary>
    /// Реквизиты перемещения жителя, заполняемые мастером и читаемые PersonMovementService.
    /// </summary>
    public class PersonMovementData
    {
        public int? PersonId { get; set; }
        public int? OldFarmId { get; set; }
        public int? NewFarmId { get; set; }

        public string Surname { get; set; }
        public string Name { get; set; }
        public string Patronymic { get; set; }
        public DateTime? Birthdate { get; set; }

        public DateTime? FallDate { get; set; }
        public int? FallReason { get; set; }
        public string FallPlace { get; set; }

        public PersonRegistrationType RegType { get; set; }
        public int? RegAddrId { get; set; }
        public DateTime? RegDate { get; set; }
        public DateTime? RegTo { get; set; }
        public string RegFrom { get; set; }
        public int? RegReason { get; set; }
        public string RegToPlace { get; set; }

        public int? PersonRegId { get; set; }
        public DateTime? RegFallDate { get; set; }
    }
}
