namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    using System;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;
    using IXDARIA.Core.Database;
    using IXDARIA.Core.Forms;

    /// <summary>
    /// Данная форма предназначенна для восстановления регистрационной записи, которая была не корректно отконвертирвоана
    /// в связи с тем, что хозяйство в этой записи было перемещено. В таблице person_registration есть null значения поля address_id.
    /// И, следовательно при попытке показать историю регистрации и хозяйств выходит ошибка.
    /// Для того чтобы поправить эту ошибку необходимо заполнить address_id верным адресом. 
    /// Также необходимо установить флаг ARCHIVE в 1 и заполнить дату FALL_DATE датой перемещения.
    /// В связи с тем, что установка ARHIVE в 1 делает запись архивной, то необходимо добавить новую запись 
    /// с корректной датой подворья и датой регистрации.  
    /// </summary>
    public partial class fmRestoreRegAfterMove : DataEditorDialog 
    {
    	/// <summary>
    	/// Конструктор
    	/// </summary>
    	/// <param name="Database">Подключение к базе данных</param>
    	/// <param name="oldfarmid">ИД, подворья из которого переместились люди</param>
    	/// <param name="personid">ИД человека, который переместились</param>
    	/// <param name="fullname">Полное имя человека</param>
    	/// <param name="farmid">ИД подворья в которое переместились люди</param>
    	/// <param name="fall_date">Дата выбытия</param>
        public fmRestoreRegAfterMove(FbDatabase Database, int oldfarmid, int personid, string fullname, int farmid, DateTime fall_date) 
        {
            this.Database = Database;
            InitializeComponent();
            string oldFarmAccount = string.Empty;
            string oldFarmAddress = string.Empty;
            string newFarmAccount = string.Empty;
            // The old farm must exist and have a non-null account number and address text, because
            // only the first row is read and GetString fails on a missing row or a null value.
            var data = Database.ExecuteSQL(string.Format(
                @"select f.account_number, (select TEXT from GET_ADDRESS_TEXT(f.address_id)), f.address_id from pkniga_farms f where f.id = {0}", oldfarmid));
            data.Read();
            oldFarmAccount = data.GetString(0);
            oldFarmAddress = data.GetString(1);
            // Keep the old farm's address id. SaveData copies it, so the archived record never
            // shares an address row with the farm.
            _addressid = data.GetInt32(2);
            _personid = personid;
            data = Database.ExecuteSQL(string.Format(
                @"select f.account_number, (select TEXT from GET_ADDRESS_TEXT(f.address_id)) from pkniga_farms f where f.id = {0}", farmid));
            data.Read();
            newFarmAccount = data.GetString(0);
            address = data.GetString(1);
            // The designer header text ends with a space, so the short name is appended directly.
            this.ixdariaHeaderPanel1.Text += ConvertToShortName(fullname);
            this.lbFrom.Text += oldFarmAccount;
            this.label19.Text += oldFarmAccount + ":";
            // The label is AutoSize and has just grown by the account number, so the picker is
            // placed 3 px after its new right edge. For example, a label at Left 7 with width 141
            // puts the picker at 151.
            this.dtpRegFrom.Left = label19.Left + label19.Width + 3;

            this.atbRegAddr.Text = oldFarmAddress;
            this.label22.Text += oldFarmAccount + ":";
            this.atbRegAddr.Left = label22.Left + label22.Width + 3;
            // The address box takes the form width minus the label width minus a 30 px margin. The
            // same rule applies to atbRegAddrTo.
            this.atbRegAddr.Width = this.Width - label22.Width - 30;

            this.lblFall.Text += oldFarmAccount + " в ЛС №" + newFarmAccount;
            this.label1.Text += newFarmAccount + ":";
            this.atbRegAddrTo.Text = address;
            this.atbRegAddrTo.Left = label1.Left + label1.Width + 3;
            this.atbRegAddrTo.Width = this.Width - label1.Width - 30;
            // Clear the arrival date so CheckData rejects saving until the user picks one.
            this.dtpRegFrom.Value = null;
            // The departure date is set through Text in short date form, which drops the time
            // part.
            this.dtpFallDate.Text = fall_date.ToShortDateString();
        }

        // id адреса архивного подворья. Надо копировать его
        private int _addressid;
        /// <summary>
        /// ID человека
        /// </summary>
        private int _personid;
    	/// <summary>
    	/// Адрес нового подворья
    	/// </summary>
    	private string address = string.Empty;

    	/// <summary>
    	/// Сохранение регистрационных данных, предварительно копируется адрес где проживал человек
    	/// вставляется регистрационная запись без null полей и помечается как архивная.
    	/// </summary>
        protected override void SaveData() 
        {
            string error = string.Empty;
            // CheckData returns an empty string when the data is valid. Otherwise it returns every
            // message joined together, and nothing is saved.
            if ((error = this.CheckData()) != string.Empty) 
            {
                MessageBox.Show(error, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            //копируем адрес в подворье такой же,но с отличным ID 
            // так как копируется выделенный адрес и его ID в таблице ADR_ADDRESS
            string srgastr = this.dtpRegFrom.Text;
            string srgastr1 = this.dtpFallDate.Text;
            // COPY_ADDRESS makes a new ADR_ADDRESS row with the same content and a different ID.
            // The inserted registration owns that copy.
            int addressid = (int)Database.ExecuteSQLScalar(string.Format(
                @"select NEW_ADDR_ID from COPY_ADDRESS({0})", _addressid));
            //вставляем новую запись о регистрации
            Database.ExecuteSQL(string.Format(
                @"insert into PERSON_REGISTRATION (PERSON_ID, DATE_FROM, ADDRESS_ID, FALL_DATE, FALL_PLACE, ARCHIVED)
                                    values({0}, '{1}', {2}, '{3}', '{4}', 1)", _personid, srgastr.Replace("'", "''"), addressid, srgastr1.Replace("'", "''"), (address ?? string.Empty).Replace("'", "''")));
        }

        /// <summary>
        /// Проверка корректности заполнения регистрационных данных
        /// </summary>
        /// <returns></returns>
        public override string CheckData()
        {
            string mes = string.Empty;
            if (this.dtpRegFrom.Value == null)
	        {
                mes += "Укажите дату начала регистрации;\n\r";
	        }
            if (this.dtpFallDate.Value == null)
            {
                mes += "Укажите дату выбытия;\n\r";
            }
            // Equal arrival and departure dates pass. Only a departure strictly earlier than the
            // arrival is rejected.
            if (this.dtpRegFrom.Value != null && this.dtpFallDate.Value != null && (DateTime)this.dtpFallDate.Value < (DateTime)this.dtpRegFrom.Value)
            {
                mes += "Даты прибытия в ЛС должна быть меньше даты выбытия из ЛС\n\r";
            }
            return mes;
        }

        /// <summary>
        /// метод для конвертации полного ФИО в сокращенное
        /// </summary>
        /// <param name="fullName">ФИО</param>
        /// <returns>Сокращенное ФИО</returns>
        private string ConvertToShortName(string fullName)
        {
            if (string.IsNullOrWhiteSpace(fullName)) return string.Empty;
            string[] fioArr = fullName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // A single word is returned unchanged. Words after the third are ignored, so "Smith
            // John Paul" becomes "Smith J. P.".
            if (fioArr.Length < 2) return fullName;
            var lastName = fioArr[0];
            var initials = "";
            if (fioArr.Length >= 2) initials += fioArr[1][0] + ".";
            if (fioArr.Length >= 3) initials += " " + fioArr[2][0] + ".";
            return string.Format("{0} {1}", lastName, initials);
        }
    }
}
