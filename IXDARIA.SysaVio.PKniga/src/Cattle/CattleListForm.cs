/*
 * Cattle register window with a nested edit card. The list is read with Dapper into CattleListItem
 * objects: group, colour, registry and both parents are resolved by joins, and the owner name is
 * chosen by the owner_is_jur flag. The list loads on Load and reloads after every change. Each add
 * or edit opens a new database connection and transaction, runs CattleCard inside it and commits
 * only when the card reports success; a delete also runs in its own transaction. The card picks
 * owners through the shared person/organisation module in select mode and keeps the owner's ID and
 * kind for saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.PKniga.Cattle.Model;

namespace IXDARIA.SysaVio.PKniga.Cattle
{
    /// <summary>
    /// Список учтенного скота (cattle_temp) с владельцами и родителями. Животные вносятся, правятся и удаляются здесь:
    /// карточка животного - половозрастная группа, масть, рождение, чип, родители, племенная книга и владелец
    /// (житель или организация из справочника физических и юридических лиц).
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
            var pnButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
            // Add passes a null id, which the card treats as a new animal.
            foreach (var (text, action) in new (string, Action)[] { ("Добавить", () => EditCattle(null)), ("Изменить", EditCurrent), ("Удалить", DeleteCurrent) })
            {
                var bt = new Button { Text = text, Width = 90 };
                bt.Click += (s, e) => action();
                pnButtons.Controls.Add(bt);
            }
            Controls.Add(pnButtons);
            // Double clicks on the header row (RowIndex -1) do not open the card.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditCurrent(); };
            // The first load runs when the form is shown, not in the constructor.
            Load += (s, e) => LoadList();
        }

        private CattleListItem Current
        {
            // Null when the grid has no current row.
            get { return dgv.CurrentRow?.DataBoundItem as CattleListItem; }
        }

        private void EditCurrent()
        {
            if (Current != null)
                EditCattle(Current.Id);
        }

        private void EditCattle(int? id)
        {
            // Each edit gets its own connection and transaction; the list's own reads use a
            // separate connection in LoadList.
            using (var db = new FbDatabase(connectionString))
            {
                db.Open();
                db.BeginTransaction();
                // The card writes through db's open transaction. Only a true result from Run leads
                // to the commit, the reload and the reselection of card.CattleID, which for a new
                // animal is the ID the card generated.
                using (var card = new CattleCard { Database = db })
                    if (card.Run(id))
                    {
                        db.Commit();
                        LoadList();
                        SelectCattle(card.CattleID);
                    }
            }
        }

        private void DeleteCurrent()
        {
            CattleListItem item = Current;
            // Does nothing without a current row or without a Yes answer.
            if (item == null || MessageBox.Show("Удалить животное с чипом " + item.ChipNumber + " из списка скота?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            using (var db = new FbDatabase(connectionString))
            {
                db.Open();
                // The two parent-link updates and the delete share this one transaction and are
                // committed together.
                db.BeginTransaction();
                // its offspring keep no link to it
                db.Execute("update cattle_temp set mother_id = null where mother_id = @id", new { id = item.Id });
                db.Execute("update cattle_temp set father_id = null where father_id = @id", new { id = item.Id });
                db.Execute("delete from cattle_temp where id = @id", new { id = item.Id });
                db.Commit();
            }
            LoadList();
        }

        private void SelectCattle(int id)
        {
            // Linear scan over the rows; if no row has the ID, the current cell is left unchanged.
            foreach (DataGridViewRow row in dgv.Rows)
                if ((row.DataBoundItem as CattleListItem)?.Id == id)
                    dgv.CurrentCell = row.Cells[0];
        }

        private void AddColumn(string property, string header)
        {
            // Columns size to their header and contents; AutoResizeColumns repeats this after each
            // load.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells });
        }

        private void LoadList()
        {
            using (var conn = new FbConnection(connectionString))
            {
                conn.Open();
                // Column aliases match CattleListItem property names so that Dapper can map them.
                // Parents are self-joins of cattle_temp that show their chip numbers. The owner
                // name comes from orgs_list when owner_is_jur = 1 and from persons otherwise, so a
                // null flag is treated as a person. ToList reads every row before the connection
                // closes, because the grid binds to the list afterwards.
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
                dgv.AutoResizeColumns();
            }
        }
    
        /// <summary>
        /// Карточка животного (строка cattle_temp): Run(null) вносит новое, Run(id) правит внесенное
        /// </summary>
        private class CattleCard : DataEditorDialog
        {
            /// <summary>
            /// Index i holds month i + 1, so loading subtracts 1 from BIRTH_MONTH and saving adds 1
            /// to SelectedIndex.
            /// </summary>
            private static readonly string[] Months = { "январь", "февраль", "март", "апрель", "май", "июнь", "июль", "август",
                "сентябрь", "октябрь", "ноябрь", "декабрь" };

            private readonly ComboBox cboxGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TITLE", ValueMember = "ID" };
            private readonly ixdariaComboBox cboxColor = new ixdariaComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TITLE", ValueMember = "ID" };
            /// <summary>
            /// Allowed years run from 1900 to the current year; stored values outside that range
            /// are clamped on load.
            /// </summary>
            private readonly NumericUpDown nudYear = new NumericUpDown { Minimum = 1900, Maximum = DateTime.Today.Year, Value = DateTime.Today.Year };
            private readonly ixdariaComboBox cboxMonth = new ixdariaComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            private readonly ixdariaDateTimePicker dtpChipping = new ixdariaDateTimePicker();
            private readonly TextBox tbChip = new TextBox();
            private readonly ixdariaComboBox cboxMother = new ixdariaComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "CHIP_NUMBER", ValueMember = "ID" };
            private readonly ixdariaComboBox cboxFather = new ixdariaComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "CHIP_NUMBER", ValueMember = "ID" };
            private readonly ixdariaComboBox cboxRegistry = new ixdariaComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TITLE", ValueMember = "ID" };
            /// <summary>
            /// The owner is set only through the picker button, so the box just shows a name; the
            /// saved values are ownerID and ownerIsJur.
            /// </summary>
            private readonly TextBox tbOwner = new TextBox { ReadOnly = true };
            /// <summary>
            /// The ID of a person or an organisation, depending on ownerIsJur; null means the
            /// animal has no owner.
            /// </summary>
            private object ownerID;
            private bool ownerIsJur;

            public CattleCard()
            {
                Text = "Животное";
                ClientSize = new Size(450, 360);
                int top = 12;
                foreach (var (caption, box) in new (string, Control)[] { ("Половозрастная группа:", cboxGroup), ("Масть:", cboxColor),
                    ("Год рождения:", nudYear), ("Месяц рождения:", cboxMonth), ("Дата чипирования:", dtpChipping), ("№ чипа:", tbChip),
                    ("Мать (№ чипа):", cboxMother), ("Отец (№ чипа):", cboxFather), ("Племенная книга:", cboxRegistry), ("Владелец:", tbOwner) })
                {
                    Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
                    box.Location = new Point(170, top);
                    // The owner box is 34 px narrower and ends at x 404, leaving room for the
                    // picker button at x 410.
                    box.Width = box == tbOwner ? 234 : 268;
                    Controls.Add(box);
                    top += 27;
                }
                // The owner row is laid out last, so tbOwner.Top places the button on that row,
                // one pixel higher.
                var btOwner = new Button { Text = "...", Location = new Point(410, tbOwner.Top - 1), Size = new Size(28, 22) };
                btOwner.Click += (s, e) => SelectOwner();
                Controls.Add(btOwner);
                cboxMonth.Items.AddRange(Months);
            }

            /// <summary>
            /// A fresh generator value for a new animal, otherwise the edited ID; the list
            /// reselects this ID after the commit.
            /// </summary>
            public int CattleID { get; private set; }

            private bool IsNew { get; set; }

            protected override bool InitData(params object[] Params)
            {
                IsNew = Params[0] == null;
                // A new animal takes its ID before any insert, so the parent lookups can exclude
                // it and the list can select it after saving. CattleID must be set before the Book
                // calls below.
                CattleID = IsNew ? Database.GenID("GEN_CATTLE_TEMP_ID") : (int)Params[0];
                cboxGroup.DataSource = Book("select id, title from cattle_age_related_groups order by title");
                cboxColor.DataSource = Book("select id, title from cattle_colors order by title");
                cboxRegistry.DataSource = Book("select id, title from cattle_registry_types order by title");
                // Parent candidates are other animals that have a chip number, and @id keeps an
                // animal from being its own parent. For a new animal the generated ID matches no
                // row yet, so every chipped animal is offered.
                cboxMother.DataSource = Book("select id, chip_number from cattle_temp where id <> @id and chip_number is not null order by chip_number");
                cboxFather.DataSource = Book("select id, chip_number from cattle_temp where id <> @id and chip_number is not null order by chip_number");
                // Each row is read as a dictionary keyed by column name in upper case. For a new
                // animal row stays null, so every row?[...] below yields null and the controls are
                // left empty.
                IDictionary<string, object> row = IsNew ? null : Database.Query("select * from cattle_temp where id = @id", new { id = CattleID })
                    .Cast<IDictionary<string, object>>().FirstOrDefault();
                Text = IsNew ? "Новое животное" : "Животное с чипом " + row?["CHIP_NUMBER"];
                Show(cboxGroup, row?["AGE_RELATED_GROUP_ID"]);
                Show(cboxColor, row?["COLOR_ID"]);
                Show(cboxMother, row?["MOTHER_ID"]);
                Show(cboxFather, row?["FATHER_ID"]);
                Show(cboxRegistry, row?["REGISTRY_ID"]);
                // A null year keeps the default, the current year.
                if (row?["BIRTH_YEAR"] != null)
                    nudYear.Value = Math.Min(Math.Max(Convert.ToDecimal(row["BIRTH_YEAR"]), nudYear.Minimum), nudYear.Maximum);
                // Month 1..12 maps to index 0..11, and null gives -1, meaning no month.
                cboxMonth.SelectedIndex = row?["BIRTH_MONTH"] == null ? -1 : Convert.ToInt32(row["BIRTH_MONTH"]) - 1;
                dtpChipping.Value = row?["CHIPPING_DATE"];
                tbChip.Text = row?["CHIP_NUMBER"]?.ToString();
                ownerID = row?["OWNER_ID"];
                // A null OWNER_IS_JUR counts as 0, a person.
                ownerIsJur = row != null && Convert.ToInt32(row["OWNER_IS_JUR"] ?? 0) == 1;
                // The owner's name is looked up in orgs_list or persons according to the stored
                // flag; an ID with no matching row gives null text.
                tbOwner.Text = ownerID == null ? string.Empty : Database.Query<string>(ownerIsJur
                    ? "select org_name from orgs_list where org_id = @id"
                    : "select trim(coalesce(surname, '') || ' ' || coalesce(name, '') || ' ' || coalesce(patronymic, '')) from persons where id = @id",
                    new { id = ownerID.ToNullableInt() }).FirstOrDefault();
                return true;
            }

            private DataTable Book(string sql)
            {
                var table = new DataTable();
                // Each lookup query is passed the current CattleID as @id, which the parent
                // lookups use to exclude this animal.
                table.Load(Database.QueryReader(sql, new { id = CattleID }));
                return table;
            }

            private void Show(ComboBox box, object value)
            {
                // a bound combo taken from an item to -1 lands on the first item: the second -1 leaves it empty
                box.SelectedIndex = -1;
                box.SelectedIndex = -1;
                if (value != null)
                    box.SelectedValue = value;
            }

            private void SelectOwner()
            {
                IModule module = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
                module.Database = Database;
                module.Parameters["SelectMode"] = true;
                // The shared list module runs in select mode with this card's Database and returns
                // its choice through its parameters.
                module.Run();
                // Only OK together with a non-null ID replaces the owner; cancelling, or
                // confirming with no row, keeps the previous owner.
                if (DialogResult.OK.Equals(module.Parameters["DialogResult"]) && module.Parameters["ID"] != null)
                {
                    ownerID = module.Parameters["ID"];
                    ownerIsJur = Convert.ToInt32(module.Parameters["IsJur"]) == 1;
                    tbOwner.Text = Convert.ToString(module.Parameters["Title"]);
                }
            }

            public override string CheckData()
            {
                // Only the age group is required, because a new animal's first insert writes the
                // group and the year.
                return cboxGroup.SelectedValue == null ? "Не указана половозрастная группа." : string.Empty;
            }

            protected override void SaveData()
            {
                // A new animal first gets a minimal insert, so that the update below can fill
                // every column the same way for new and existing animals.
                if (IsNew)
                    Database.Execute("insert into cattle_temp (id, age_related_group_id, birth_year) values (@id, @group, @year)",
                        new { id = CattleID, group = cboxGroup.SelectedValue.ToNullableInt(), year = (int)nudYear.Value });
                // The month is SelectedIndex + 1, or null when no month is chosen. A blank chip
                // number is stored as null, otherwise trimmed. owner_is_jur is null without an
                // owner, else 1 for an organisation and 0 for a person, which is the flag the list
                // uses to choose the owner name.
                Database.Execute(@"update cattle_temp set age_related_group_id = @group, color_id = @color, birth_year = @year, birth_month = @month,
                        chipping_date = @chipping, chip_number = @chip, mother_id = @mother, father_id = @father, registry_id = @registry,
                        owner_id = @owner, owner_is_jur = @isJur where id = @id",
                    new
                    {
                        id = CattleID,
                        group = cboxGroup.SelectedValue.ToNullableInt(),
                        color = cboxColor.SelectedValue.ToNullableInt(),
                        year = (int)nudYear.Value,
                        month = cboxMonth.SelectedIndex < 0 ? (int?)null : cboxMonth.SelectedIndex + 1,
                        chipping = dtpChipping.NullableValue,
                        chip = tbChip.Text.Trim().Length == 0 ? null : tbChip.Text.Trim(),
                        mother = cboxMother.SelectedValue.ToNullableInt(),
                        father = cboxFather.SelectedValue.ToNullableInt(),
                        registry = cboxRegistry.SelectedValue.ToNullableInt(),
                        owner = ownerID.ToNullableInt(),
                        isJur = ownerID == null ? (short?)null : (short)(ownerIsJur ? 1 : 0)
                    });
            }
        }
    }
}
