namespace IXDARIA.Core.Database.BaseFusion
{
    /// <summary>
    /// Кадастровая зона присоединяемой базы; Checked - импортировать
    /// </summary>
    public class CadastralValueItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool Checked { get; set; }
    }
}
