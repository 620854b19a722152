/*
 * Carries an official's name, post and basis of authority for report footers.
 */
namespace IXDARIA.SysaVio.Domain.Reports
{
    public class AdministrationOfficier
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Post { get; set; }

        public int? PostId { get; set; }

        public string BasedOn { get; set; }

        /// <summary>
        /// string.Join writes a null Name or Post as empty text, e.g. "Name, ".
        /// </summary>
        public override string ToString() => string.Join(", ", Name, Post);
    }
}
