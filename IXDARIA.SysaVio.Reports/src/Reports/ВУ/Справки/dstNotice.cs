using System.Data;

namespace IXDARIA.SysaVio.Reports.ВУ.Справки
{
    /// <summary>
    /// Справочники извещения: воинские звания, должности и военкоматы
    /// </summary>
    public class dstNotice : DataSet
    {
        public dstNotice()
        {
            DataSetName = "dstNotice";
            foreach (var name in new[] { "WAR_RANKS", "WAR_POSTS", "WAR_VK" })
            {
                var table = Tables.Add(name);
                table.Columns.Add("ID", typeof(int));
                table.Columns.Add("TITLE", typeof(string));
            }
        }
    }
}
