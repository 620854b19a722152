/*
 * Shows the objects that can be attached to the object Gid in a dialog, lets the user tick them,
 * and on OK writes the links into the database. The constructor fills the grid through
 * InitializeDatabase, which calls MP_GET_EXISTINGS_OBJECTS2 with Gid and the 0/1 flag taken from
 * cbAllObjects. Toggling that check box reloads the rows and switches the grid between editable
 * and read-only. On closing with OK, fmShowBuildings_FormClosing runs the land checks
 * (HouseholdBuildingOnly, GetDuplicatedLandByAddress), joins the ticked IDs and issues the UPDATE
 * statements, while GetStreetName builds the check box caption from the object's address.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.ComponentModel;
using IXDARIA.Core;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace IXDARIA.SysaVio.MP.Objects.Tools.AddExistingsBuildings
{
    public partial class fmShowBuildings : Form
    {
        #region Данные

        /// <summary>
        /// База данных
        /// </summary>
        private FbDatabase Database;

        /// <summary>
        /// Запрос - показывать 1 (все объекты) или 0 (только доступные для прикрепления объекты)
        /// </summary>
        private int _allObject
        {
            get
            {
                // The flag is read each time InitializeDatabase builds its query, so it always
                // matches the current check box state: unchecked, as the form opens, gives 0;
                // checked gives 1.
                if (cbAllObjects.Checked == false) return 0;
                return 1;
            }
        }

        /// <summary>
        /// Идентификатор объекта для которого прикрепляются объекты
        /// </summary>
        private int Gid;

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="database">База данных</param>
        /// <param name="gid">Идентификатор объекта для которого прикрепляются объекты</param>
        public fmShowBuildings(FbDatabase database, int gid)
        {
            // Both fields are set before InitializeDatabase and GetStreetName run, because both
            // put Gid into their SQL.
            Database = database;
            this.Gid = gid;

            // Выполнить инициализацию контролов на форме
            InitializeComponent();

            // Запустить инициализацию всех объектов формы
            InitializeDatabase();

            // For a condominium the caption is replaced outright. In the other cases GetStreetName
            // returns text that starts with " по ", which is appended to the designer caption
            // "Показать все объекты".
            if ( MPHelper.IsCondominium(Database, gid) )
                lCbText.Text = GetStreetName();
            else
                lCbText.Text += GetStreetName();
        }

        #endregion

        #region Инициализация объектов

        /// <summary>
        /// Запрос для получения данных объектов из БД
        /// </summary>
        private void InitializeDatabase()
        {
            // Gid and the 0/1 flag are formatted into the procedure call as plain numbers, for
            // example Gid 57 with the box unchecked gives MP_GET_EXISTINGS_OBJECTS2(57,0).
            FbCommand cmd = new FbCommand(String.Format(
                @"SELECT ID, ADDRESS, NAME, OBJ_TYPE, CATEGORY, NOTE FROM MP_GET_EXISTINGS_OBJECTS2({0},{1})", Gid, _allObject), Database.Connection, Database.Transaction);

            // Clearing first matters because this method runs again on every cbAllObjects toggle;
            // without the clear, Load would merge new rows into the old ones.
            dataSet.MP_GET_EXISTINGS_OBJECTS.Clear();

            try
            {
                dataSet.MP_GET_EXISTINGS_OBJECTS.Load(cmd.ExecuteReader());
            }
            catch
            {
                // On any load failure, rows read before the error are dropped, so the grid shows
                // an empty list rather than a partial one.
                dataSet.MP_GET_EXISTINGS_OBJECTS.Clear();
            }
        }

        #endregion

        #region Сохранение данных

        /// <summary>
        /// Событие закрытия формы
        /// </summary>
        private void fmShowBuildings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is OK only when btnAccept closed the form, so cancelling or closing the
            // window skips every check and update below.
            if (this.DialogResult == DialogResult.OK)
            {
                #region Проверка для Многоконтуных з/у

                // Для ЗУ добавление только одного объекта в случае если это не жилое здание, показать предупреждение о добавлении более одного объекта!
                if (MPHelper.ObjectIsLand(Database, Gid))
                {
                    // Picks the ticked rows whose CATEGORY is 0, 4 or 5, the same category set
                    // that HouseholdBuildingOnly counts among objects already attached.
                    var landsObjectRow = dataSet.MP_GET_EXISTINGS_OBJECTS.Where(x => x.CHECK == 1)
                        .Where(y => (((int)y["CATEGORY"]).Equals(0) || ((int)y["CATEGORY"]).Equals(4) || ((int)y["CATEGORY"]).Equals(5)))
                        .ToArray();

                    int householdBuildingCount = landsObjectRow.Length;

                    // && binds tighter than ||, so the warning fires for two or more ticked rows,
                    // or for exactly one when HouseholdBuildingOnly reports one already attached.
                    // For example, one ticked plus one already present triggers it, while one
                    // ticked and none present does not.
                    if (householdBuildingCount > 1 || householdBuildingCount == 1 && HouseholdBuildingOnly(Gid))
                    {
                        MessageBox.Show(this, "На одном земельном участке не допускается несколько объектов жилья.", "Добавление зданий", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning here leaves the handler before any UPDATE is built or run.
                        return;
                    }
                }

                // для ЗУ добавление ЗУ на задвоенный адрес
                if (GetDuplicatedLandByAddress(Gid) > 0)
                {
                    // A positive count from GetDuplicatedLandByAddress only asks the user;
                    // choosing OK goes on to attach the objects.
                    if (MessageBox.Show(this, "Объект создан на задвоенном з/у.", "Добавление объекта", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                }

                #endregion

                StringBuilder row = new StringBuilder();

                // firstTime stays true until the first ticked row, so it both drops the separator
                // before the first ID and tells later code whether anything was ticked.
                bool firstTime = true;

                // Проверить выбранные объекты
                foreach (DataSet.MP_GET_EXISTINGS_OBJECTSRow rowGeneral in this.dataSet.MP_GET_EXISTINGS_OBJECTS)
                {
                    if (rowGeneral.CHECK == 1)
                    {
                        if (firstTime == false) row.Append(", ");
                        firstTime = false;
                        // Ticked IDs 12, 15 and 20 give the list "12, 15, 20", which is placed
                        // inside the IN (...) of the statements below.
                        row.Append(rowGeneral.ID);
                    }
                }

                // Прикрепить выбранные объекты к в/у или з/у
                if (firstTime == false)
                {
                    // The {0}/{1} placeholders are filled with Gid and the ID list. A condominium
                    // sets CONDOMINIUM_ID on the chosen buildings; any other target becomes their
                    // PARENT_ID in MP_GENERAL.
                    string sql = MPHelper.IsCondominium(Database, Gid) ? "UPDATE MP_BUILDINGS SET CONDOMINIUM_ID = {0} WHERE GID IN ({1})" : "UPDATE MP_GENERAL SET PARENT_ID = {0} WHERE ID IN ({1})";

                    string select = "select ";
                    if (MPHelper.ObjectIsLand(Database, Gid))
                    {
                        select = string.Format(@"select li.general_id from lands_item li where li.gid = {0}", Gid);
                        // The land's general_id becomes the farm_id of the chosen buildings; an
                        // empty result is replaced by the literal null so the UPDATE text stays
                        // valid SQL.
                        string farmId = Database.ExecuteSQLScalar(select).ToString();
                        if (StringUtils.IsNullOrEmpty(farmId))
                            farmId = "null";

                        // This update runs before, and outside, the try block that guards the main
                        // UPDATE.
                        Database.ExecuteSQLNonQuery(string.Format(@"update mp_buildings set farm_id = {0} where gid in ({1})", farmId.ToString(), row.ToString()));
                    }


                    try
                    {;
                        Database.ExecuteSQLNonQuery(string.Format(sql, Gid, row.ToString()));
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("В процессе работы произошла ошибка. Операция не может быть завершена.");
                        // Setting e.Cancel keeps the dialog open after a failed UPDATE, so the
                        // user can retry or cancel.
                        e.Cancel = true;
                    }

                }
            }
        }

        #endregion

        #region Функции для показа адресов

        /// <summary>
        /// Получить адрес объекта
        /// </summary>
        /// <returns>Адрес объекта</returns>
        private string GetStreetName()
        {
            if (MPHelper.IsCondominium(Database, Gid))
            {
                // GET_LEVEL_ADDRESS is called with the building's address_id and the arguments 1
                // and 2; its text column gives the address shown in the caption.
                string sqlAddress = String.Format(@"select text from GET_LEVEL_ADDRESS((select b.address_id from mp_buildings b where b.gid = {0}), 1 , 2)", Gid);

                var addressValue = Database.ExecuteSQLScalar(sqlAddress);

                // A null result is replaced by a single space, so the caption still forms without
                // an address.
                return String.Format(@"Показать все здания и помещения по данному адресу {0} (Только для просмотра)", addressValue == null ? " " : addressValue.ToString());
            }
            else if (MPHelper.ObjectIsLand(Database, Gid))
            {
                // This query reads address_item_name into objectTypeValue, and the one below reads
                // the short type name into addressValue. The caption therefore prints the short
                // type name first, then the item name.
                string sqlObjectType = String.Format(
                    @"select ai.address_item_name from lands_item li
              left join address a on(a.address_id = li.address_id)
              left join address_item ai on(ai.address_item_id = a.address_item_id)
              left join address_item_type ait on(ait.address_item_type_id = ai.address_item_type_id)
              where li.gid = {0}",
                    Gid);

                var objectTypeValue = Database.ExecuteSQLScalar(sqlObjectType);


                string sqlAddress = String.Format(
                   @"select ait.address_item_type_s_name from lands_item li
              left join address a on(a.address_id = li.address_id)
              left join address_item ai on(ai.address_item_id = a.address_item_id)
              left join address_item_type ait on(ait.address_item_type_id = ai.address_item_type_id)
              where li.gid = {0}",
                    Gid);

                var addressValue = Database.ExecuteSQLScalar(sqlAddress);

                // The leading space matters because the constructor appends this string to the
                // existing caption for non-condominium objects.
                return String.Format(@" по {0} {1} (Только для просмотра)", addressValue == null ? " " : addressValue.ToString(), objectTypeValue == null ? " " : objectTypeValue.ToString());
            }
            else
            {
                // Same pair of queries as the land branch, but the address is taken from
                // mp_buildings instead of lands_item.
                string sqlObjectType = String.Format(
                    @"select ai.address_item_name from mp_buildings b
              left join address a on(a.address_id = b.address_id)
              left join address_item ai on(ai.address_item_id = a.address_item_id)
              left join address_item_type ait on(ait.address_item_type_id = ai.address_item_type_id)
              where b.gid = {0}",
                    Gid);

                var objectTypeValue = Database.ExecuteSQLScalar(sqlObjectType);


                string sqlAddress = String.Format(
                   @"select ait.address_item_type_s_name from mp_buildings b
              left join address a on(a.address_id = b.address_id)
              left join address_item ai on(ai.address_item_id = a.address_item_id)
              left join address_item_type ait on(ait.address_item_type_id = ai.address_item_type_id)
              where b.gid = {0}",
                    Gid);

                var addressValue = Database.ExecuteSQLScalar(sqlAddress);

                // Output has the same form as the land branch: short type name, then item name,
                // with " " in place of either value when it is null.
                return String.Format(@" по {0} {1} (Только для просмотра)", addressValue == null ? " " : addressValue.ToString(), objectTypeValue == null ? " " : objectTypeValue.ToString());
            }
        }

        #endregion

        #region Проверки

        /// <summary>
        /// Есть ли у объекта другие прикреплённые жилые объекты
        /// </summary>
        /// <param name="gid">Идентификатор объекта</param>
        /// <returns>Есть ли другие жилые объекты</returns>
        private bool HouseholdBuildingOnly(int gid)
        {
            // Counts the buildings whose parent is gid, excluding gid itself, with category 0, 4
            // or 5. The method returns true when that count is not zero.
            const string selectSQL = @"SELECT COUNT (b.GID)
										FROM MP_GENERAL g
											INNER JOIN MP_BUILDINGS b ON b.GID = g.ID
											INNER JOIN MP_BOOK_BUILDINGS bb ON bb.ID = b.BUILDINGS_ID
										WHERE g.PARENT_ID =  {0}
											AND b.GID <> {0}
											AND bb.CATEGORY IN (0, 4, 5)
						";

            // The scalar is compared through its string form, so only a count of exactly 0 gives
            // false.
            if ((Database.ExecuteSQLScalar(String.Format(selectSQL, gid))).ToString() == "0")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Проверка прикрепляемого объекта/родительского з/у на задвоенность
        /// </summary>
        /// <param name="gid">Идентификатор объекта</param>
        /// <returns>Количество задвоенных з/у</returns>
        private int GetDuplicatedLandByAddress(int gid)
        {
            // First looks for the parent when gid has MP_BOOK_OBJECTS_ID 3 and its parent has 7.
            // If that yields no int, it looks for the parent, with MP_BOOK_OBJECTS_ID 7, of the
            // condominium that gid belongs to. The `as int?` turns any non-int result into null,
            // which triggers the second query.
            int? gidLand = Database.ExecuteSQLScalar(
                @"SELECT COALESCE(g.PARENT_ID, null) 
                                                                FROM MP_GENERAL g
                                                                LEFT JOIN MP_GENERAL g1 ON (g.PARENT_ID = g1.ID)
                                                                WHERE g.ID = {0} AND g1.MP_BOOK_OBJECTS_ID = 7 AND g.MP_BOOK_OBJECTS_ID = 3", gid) as int?
                            ?? Database.ExecuteSQLScalar(@"SELECT COALESCE(g.PARENT_ID, null)
															FROM mp_buildings b
															left join mp_general g on (g.id = b.condominium_id)
															left join mp_general g1 on (g1.id = g.parent_id)
															where b.gid = {0} and g1.MP_BOOK_OBJECTS_ID = 7", gid) as int?;

            if (gidLand.HasValue)
            {
                // gidLand is passed as a format argument, so this reads the ADDRESS_ID of that
                // land item.
                int addressId = (int)Database.ExecuteSQLScalar(@"SELECT L.ADDRESS_ID FROM LANDS_ITEM L
                                                                WHERE L.GID = {0}", gidLand);

                #region Cравнение адреса если не было квартир

                // Запрос для проверки только по названиям
                string sqlAddr = @"SELECT COUNT(A.ADDRESS_ID) FROM LANDS_ITEM A                          
                            WHERE (SELECT RES FROM COMPARE_ADDRESSES(A.ADDRESS_ID,{0})) = 1            
                            AND A.GID <> {1}";

                int res;

                // First pass: counts other land items (A.GID <> gidLand) whose address
                // COMPARE_ADDRESSES reports as equal. Any match is returned at once.
                res = (int)Database.ExecuteSQLScalar(String.Format(sqlAddr, addressId, gidLand));

                if (res > 0)
                    return res;

                // Проверить, есть у з/у квартира
                string sqlAp = @"select
                                case  coalesce(a.flat_number, a.build_number, a.corp_number, 0)
                                when 0 then 0
                                else 1
                                end
                                from address a where a.address_id = {0}";

                // Gives 1 when the land's own address has a flat, build or corp number, and 0 when
                // all three are null.
                res = (int)Database.ExecuteSQLScalar(String.Format(sqlAp, addressId));

                // Еслиу з/у указана квартира то проверить задвоен он или нет, только в случае если у всех з/у проверяемого адреса не квартиры.
                if (res > 0)
                {
                    sqlAp = @"SELECT COUNT(A.ADDRESS_ID) FROM LANDS_ITEM A
                            LEFT JOIN ADDRESS ADDR ON (ADDR.ADDRESS_ID = A.ADDRESS_ID)
                            WHERE (SELECT RES FROM COMPARE_ADDRESSES_NO_APARTMENT(A.ADDRESS_ID,{0})) = 1 
                            AND (ADDR.FLAT_NUMBER IS NULL AND ADDR.BUILD_NUMBER IS NULL AND ADDR.CORP_NUMBER IS NULL)
                            AND A.GID <> {1}";

                    // The land has such a number, so only other land items whose addresses have
                    // none of the three numbers are counted as duplicates.
                    res = (int)Database.ExecuteSQLScalar(String.Format(sqlAp, addressId, gidLand));
                }
                else
                {
                    sqlAp = @"SELECT COUNT(A.ADDRESS_ID) FROM LANDS_ITEM A
                            LEFT JOIN ADDRESS ADDR ON (ADDR.ADDRESS_ID = A.ADDRESS_ID)WHERE (SELECT RES FROM COMPARE_ADDRESSES_NO_APARTMENT(A.ADDRESS_ID,{0})) = 1 
                            AND (ADDR.FLAT_NUMBER IS NOT NULL OR ADDR.BUILD_NUMBER IS NOT NULL OR ADDR.CORP_NUMBER IS NOT NULL)
                            AND A.GID <> {1}";

                    // The land has none of the numbers, so only other land items whose addresses
                    // carry at least one of them are counted.
                    res = (int)Database.ExecuteSQLScalar(String.Format(sqlAp, addressId, gidLand));
                }


                return res;

                #endregion
            }

            // Objects with no parent land found by either query are never reported as duplicated.
            return 0;

        }

        #endregion

        #region Дополнительные события


        /// <summary>
        /// Отметить все
        /// </summary>
        private void vistaLink1_Click(object sender, EventArgs e)
        {
            // Sets the check column on every loaded row, including rows outside the grid's visible
            // area.
            foreach (DataRow row in dataSet.MP_GET_EXISTINGS_OBJECTS.Rows)
                row["check"] = true;
            // Update and Refresh repaint the grid so the new check values show at once.
            dataGridView.Update();
            dataGridView.Refresh();
        }

        /// <summary>
        /// Снять все отметки
        /// </summary>
        private void vistaLink2_Click(object sender, EventArgs e)
        {
            // Same loop as vistaLink1_Click with false, clearing every tick.
            foreach (DataRow row in dataSet.MP_GET_EXISTINGS_OBJECTS.Rows)
                row["check"] = false;
            dataGridView.Update();
            dataGridView.Refresh();
        }

        /// <summary>
        /// Событие при включении/выключении CheckBox объектов регестрации
        /// </summary>
        private void cbAllObjects_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads with the new 0/1 flag, which discards all ticks made so far.
            InitializeDatabase();
            // Each toggle inverts the current states rather than setting fixed ones. From the
            // initial state (links enabled, grid editable), checking the box disables both links,
            // makes the grid read-only and greys it; unchecking restores all of them.
            vistaLink1.Enabled = !vistaLink1.Enabled;
            vistaLink2.Enabled = !vistaLink2.Enabled;
            dataGridView.ReadOnly = !dataGridView.ReadOnly;
            if (vistaLink1.Enabled == false)
                dataGridView.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 220, 220, 220);
            else
                dataGridView.DefaultCellStyle.BackColor = System.Drawing.Color.White;
        }
        #endregion
    }
}
