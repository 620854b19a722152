using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.SysaVio.PKniga.Cattle.Model;

namespace IXDARIA.SysaVio.PKniga.Cattle
{
    /// <summary>
    /// Список учтенного скота (cattle_temp) с владельцами и родителями.
    /// </summary>
    public class CattleListForm : Form
    {
        public enum CattleListMode
        {
            Default
        }

        private readonly string connectionString;
        private readonly CattleListMode mode;
        private DataGridView dgv;

        public CattleListForm(string connectionString, string title, CattleListMode mode)
        {
            this.connectionString = connectionString;
            this.mode = mode;
            Text = title;
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            dgv = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoGenerateColumns = false,
                BackgroundColor = Color.White
            };
            AddColumn("ChipNumber", "№ чипа");
            AddColumn("AgeRelatedGroup", "Половозрастная группа");
            AddColumn("Color", "Масть");
            AddColumn("BirthYear", "Год рождения");
            AddColumn("BirthMonth", "Месяц рождения");
            AddColumn("ChippingDate", "Дата чипирования");
            AddColumn("MotherChipNumber", "Мать");
            AddColumn("FatherChipNumber", "Отец");
            AddColumn("Registry", "Племенная книга");
            AddColumn("Owner", "Владелец");
            Controls.Add(dgv);
            Load += (s, e) => LoadList();
        }

        private void AddColumn(string property, string header)
        {
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells });
        }

        private void LoadList()
        {
            using (var conn = new FbConnection(connectionString))
            {
                conn.Open();
                dgv.DataSource = conn.Query<CattleListItem>(@"select c.id, g.title as AgeRelatedGroup, cl.title as Color,
                        c.birth_year as BirthYear, c.birth_month as BirthMonth, c.chipping_date as ChippingDate, c.chip_number as ChipNumber,
                        m.chip_number as MotherChipNumber, f.chip_number as FatherChipNumber, r.title as Registry,
                        iif(c.owner_is_jur = 1, (select o.org_name from orgs_list o where o.org_id = c.owner_id),
                            (select trim(coalesce(p.surname, '') || ' ' || coalesce(p.name, '') || ' ' || coalesce(p.patronymic, '')) from persons p where p.id = c.owner_id)) as Owner
                    from cattle_temp c
                    left join cattle_age_related_groups g on (g.id = c.age_related_group_id)
                    left join cattle_colors cl on (cl.id = c.color_id)
                    left join cattle_temp m on (m.id = c.mother_id)
                    left join cattle_temp f on (f.id = c.father_id)
                    left join cattle_registry_types r on (r.id = c.registry_id)
                    order by c.chip_number").ToList();
            }
        }
    }
}
