/*
 * Shows and saves the required parameters of one operation as a form component that is embedded in
 * a container. InitComponent takes the operation id from its first parameter. It then uses table
 * adapters on the container's connection and transaction to fill the typed dataset with the
 * operation, the party it is made from and the parties it is made with. Grid buttons add, edit and
 * delete receiving parties through other modules and reload MP_TO_PERSON after each change. The
 * yearly tax or rent cost comes from TaxManager. ComponentContainer must be set before
 * InitComponent, and InitComponent must run before SaveComponent or the calculator button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Forms;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.MP.Operations.Calculations;
using IXDARIA.SysaVio.MP.Operations.Calculations.Arend;
using IXDARIA.SysaVio.MP.Operations.Calculations.Tax;
using System.Data.SqlTypes;
using System.Linq;
using WindowsDelegate = System.Windows.Forms;
using IXDARIA.Core.Database;
using Dapper;



namespace IXDARIA.SysaVio.MP.Operations.Cards.General
{
    // Обязательные регистрационные параметры операции 
    [Core.Forms.Component("Operation.Card.General", "Обязательные параметры операции", "")]
    public partial class fmGeneral : Form, IFormComponent
    {
        /// <summary>
        /// Taken from the container in InitComponent; every table adapter and helper call goes
        /// through its Connection and Transaction.
        /// </summary>
        FbDatabase _Database;

        /// <summary>
        /// Set at the end of the first InitComponent, so later calls do not refill the tables or
        /// reset the labels and the rent box.
        /// </summary>
        Boolean _Inited = false; // Была ли произведена первичная инициализация

        ComponentContainer _ComponentContainer;

        /// <summary>
        /// Holds a boxed Int32 and is cast with (Int32) wherever it is used, so Params[0] must be a
        /// boxed int.
        /// </summary>
        Object mid; // Идентификатор операции 
        
        /// <summary>
        /// Created in InitComponent; tbCalc_Click indexes it with the container's TableName
        /// parameter.
        /// </summary>
        TaxManager taxManager;


        public fmGeneral()
        {
            InitializeComponent();
        }


        #region IFormComponent

        // Наименование компонента
        public string ComponentName
        {
            get { return "Operation.Card.General"; }
        }

        //-----------------------------------------------------------------------------

        // Отображаемый текст компонента
        public string ComponentText
        {
            get { return "Обязательные параметры операции"; }
        }

        //-----------------------------------------------------------------------------

        // Путь к классу, ссылку на объект с которым передают в Init,Save,Update методы 
        public string ControllerPath
        {
            get { return String.Empty; }
        }

        //-----------------------------------------------------------------------------

        // Ссылка на базу данных
        public FbDatabase Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        //-----------------------------------------------------------------------------   
     
        // Контейнер компонентов
        public ComponentContainer ComponentContainer
        {
            get { return _ComponentContainer; }
            set { _ComponentContainer = value; }
        }
        
        //-----------------------------------------------------------------------------

        // Инициализация компонента перед выводом информации в контейнер
        public bool InitComponent(params object[] Params)
        {
            // After the first call this returns true and does nothing else.
            if (!_Inited)
            {
                // Запоминаем Initparams, в него нам передали MID
                mid = Params[0];
                // ComponentContainer must already be assigned; it supplies the database and the
                // parameters read below.
                Database = ComponentContainer.Database;

                taxManager = new TaxManager(Database);
               
                // Each adapter gets the same connection and transaction, so reads and later writes
                // run inside the container's transaction.
                taOperation.Connection = Database.Connection;
                taOperation.Transaction = Database.Transaction;
                taOperation.Fill(dataSet.MP_OPERATION, (Int32)mid);

                taFromPerson.Connection = Database.Connection;
                taFromPerson.Transaction = Database.Transaction;
                taFromPerson.Fill(dataSet.MP_FROM_PERSON, (Int32)mid);

                taToPerson.Connection = Database.Connection;
                taToPerson.Transaction = Database.Transaction;
                taToPerson.Fill(dataSet.MP_TO_PERSON, (Int32)mid);

                
                taBookOper.Connection = Database.Connection;
                taBookOper.Transaction = Database.Transaction;
                // Operation.TypeID is optional. When it is present and the first MP_BOOK_OPERATION
                // row has non-empty FROM_TEXT or TO_TEXT, that text plus ":" replaces the label
                // text, e.g. "X" becomes "X:". Otherwise the labels keep their designer text.
                if (ComponentContainer.Parameters["Operation.TypeID"] != null)
                {
                    taBookOper.Fill(dataSet.MP_BOOK_OPERATION, (Int32)ComponentContainer.Parameters["Operation.TypeID"]);
                    if (dataSet.MP_BOOK_OPERATION.Count > 0)
                    {
                        var f = dataSet.MP_BOOK_OPERATION[0];
                        if (f.FROM_TEXT != string.Empty)
                            lblFrom.Text = f.FROM_TEXT + ":";
                        if (f.TO_TEXT != string.Empty)
                            lblTo.Text = f.TO_TEXT + ":";
                    }
                }
                // Loads the previous owner of this operation into socFrom; SaveComponent writes it
                // back with SaveNewPreviousOwner.
                socFrom.GetPreviousOwner(Database,(Int32)mid);

                // XMLTree must be present, or ToString throws. For this tree the box shows the
                // current year's existing cost in currency format, the calculator is hidden and
                // the box is disabled. The binding is removed so the formatted text is not written
                // into TAXCOST.
                if (ComponentContainer.Parameters["XMLTree"].ToString() == "MP.Operations.Arend")
                {
                    tbRent.Text = ArendPeriod.GetExistYearCost(Database, DateTime.Now.Year, mid).ToString("C");
                    tbCalc.Hide();
                    tbRent.BackColor = Color.White;
                    tbRent.Enabled = false;
                    tbRent.ForeColor = Color.Black;
                    tbRent.DataBindings.Clear();
                }

                _Inited = true;
            }
            
            return true;
        }

        //-----------------------------------------------------------------------------

        // Сохранение компонента
        public bool SaveComponent(params object[] Params)
        {
            // Операция
            foreach (DataSet.MP_OPERATIONRow rOperation in dataSet.MP_OPERATION)
                rOperation.EndEdit();
            // EndEdit commits values typed into bound controls to the rows before Update sends
            // them. BeginEdit afterwards reopens each row for further editing through the
            // bindings.
            taOperation.UpdateTransactions();
            taOperation.Update(dataSet.MP_OPERATION);
            foreach (DataSet.MP_OPERATIONRow rOperation in dataSet.MP_OPERATION)
                rOperation.BeginEdit();
            
            // Кто передает 
            foreach (DataSet.MP_FROM_PERSONRow rFromPerson in dataSet.MP_FROM_PERSON)
                rFromPerson.EndEdit();
            // Same commit, update and reopen sequence for the party the operation is made from.
            taFromPerson.UpdateTransactions();
            taFromPerson.Update(dataSet.MP_FROM_PERSON);
            foreach (DataSet.MP_FROM_PERSONRow rFromPerson in dataSet.MP_FROM_PERSON)
                rFromPerson.BeginEdit();
            
            // Ктопринимает
            foreach (DataSet.MP_TO_PERSONRow rToPerson in dataSet.MP_TO_PERSON)
                rToPerson.EndEdit();
            // Same sequence for the parties the operation is made with.
            taToPerson.UpdateTransactions();
            taToPerson.Update(dataSet.MP_TO_PERSON);
            foreach (DataSet.MP_TO_PERSONRow rToPerson in dataSet.MP_TO_PERSON)
                rToPerson.BeginEdit();


            // The previous owner is saved after the three tables.
            socFrom.SaveNewPreviousOwner(Database, (Int32)mid);
            return true;
        }

        //-----------------------------------------------------------------------------

        // Обновление компонента
        public bool UpdateComponent(params object[] Params)
        {
            // Nothing to refresh; always reports success.
            return true;
        }

        //-----------------------------------------------------------------------------

        // Проверка компонента перед сохранением
        public string CheckComponent(params object[] Params)
        {
            // An empty result means the check passed; each problem is appended as its own line.
            String _result = String.Empty;

            if (dtpBeginDate.Value == null || dtpBeginDate.Value == DBNull.Value)
                _result += " - Укажите дату начала действия операции\r\n";

            return _result;
        }

        //-----------------------------------------------------------------------------

        // Отображение компонента в контейнере
        public void ShowComponent()
        {
            // The container decides where the form sits and how large it is, so it must supply
            // both before ShowComponent is called.
            this.Location = ComponentContainer.ComponentLocation;
            this.Size = ComponentContainer.ComponentSize;

            this.Show();
            this.BringToFront();
        }

        //-----------------------------------------------------------------------------

        // Установка родительского контрола для компонента
        public void SetParentControl(Control parent)
        {
            // A Form can only be placed inside another control once TopLevel is false.
            this.TopLevel = false;
            this.Parent = parent;
        }

        //-----------------------------------------------------------------------------

        #endregion

        //---------------------------------------------------------------------  
        /// <summary>
        /// Перепиосывает дату начала в мин дату конца
        /// </summary>
        private void dbDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Shares the start date through the container parameters. The container may still be
            // null when the value changes, so the parameter is only written once the container is
            // assigned.
            if (ComponentContainer != null)
                ComponentContainer.Parameters["Operation.BeginDate"] = dtpBeginDate.Value;
            // The end date cannot fall before the start date. A null start date falls back to a
            // fixed early minimum.
            dbDateTimePicker2.MinDate = (DateTime)(dtpBeginDate.Value ?? DateTime.Parse("01/01/1900"));
        }

        
        //-----------------------------------------------------------------------------
        
        private Boolean ShowDocumentsDialog(Int32 pid)
        {
            Boolean _result;

            // Opens the documents dialog for this operation and the given person id. When
            // InitAsDialog returns false, the dialog is skipped and true is returned, so the
            // caller goes ahead.
            fmDocuments fmDocuments = new fmDocuments();
            fmDocuments.Database = Database;
            if (!fmDocuments.InitAsDialog(new Object[] { mid, pid }))
                return true;
            
            // The dialog's changes are saved whatever it returns; its result is handed back
            // afterwards.
            _result = fmDocuments.ShowAsDialog();
            fmDocuments.SaveComponent();          

            return _result;
            
        }

        private void vplnkNew_Click(object sender, EventArgs e)
        {
            // Opens the person and organisation list in select mode. On OK it leaves the chosen ID
            // and IsJur in its parameters.
            IModule imd = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurList");
            imd.Database = Database;
            imd.Parameters["SelectMode"] = true;
            imd.Run();
            if (DialogResult.OK.Equals(imd.Parameters["DialogResult"]))
            {
                // Checks inside the current transaction that the operation row already exists. If
                // it does not, the party is not inserted and the user is warned instead.
                var query = Database.Connection.Query("select * from mp_operation where id = @i", new { i = (int)mid },transaction:Database.Transaction,buffered:true).ToList();
                if (query.Any())
                {
                    const int IS_JUR_DEFAULT_VALUE = 0;
                    // A missing IsJur counts as 0; a present value must be a boxed int for the
                    // cast.
                    int isJur = (int)(imd.Parameters["IsJur"] ?? IS_JUR_DEFAULT_VALUE);
                    object pid = imd.Parameters["ID"];
                    // Takes a new key from the generator, inserts the party with an empty document
                    // text and refills the grid to show it.
                    Int32 id = Database.GenID("GEN_MP_OPERATION_PERSON_ID");
                    taToPerson.Insert(id, (Int32)mid, Int32.Parse(pid.ToString()), (Int32)isJur, string.Empty);
                    taToPerson.Fill(dataSet.MP_TO_PERSON, (Int32)mid);
                }
                else
                    MessageBox.Show("Сохраните операцию передачи прав, а затем продолжите ввод.","Предупреждение",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            
            // Runs after every click, cancelled or not. Each receiving party's share is reset to
            // an equal fraction, e.g. 3 rows give "1/3", and each row is written at once.
            foreach(DataRow r in dataSet.MP_TO_PERSON.Rows)
            {
                r["share"]="1/"+mPTOPERSONBindingSource.Count.ToString();
                taToPerson.Update(r);
            }
           
        }

        private void vplnkDelete_Click(object sender, EventArgs e)
        {
            // Current is null when the grid is empty.
            Object obj = mPTOPERSONBindingSource.Current;
            if (obj == null)
                return;
            DataSet.MP_TO_PERSONRow r = (obj as DataRowView).Row as DataSet.MP_TO_PERSONRow;
            
            if (MessageBox.Show(this, "Удалить запись?", "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The party is deleted only if the documents dialog for its person id returns true.
            if (!ShowDocumentsDialog(r.PID))
                return;
            
            // Deletes by row key, then refills the table so the grid and binding position follow
            // the database.
            taToPerson.Delete(r.ID);           
            taToPerson.Fill(dataSet.MP_TO_PERSON, (Int32)mid);
        }

        private void tbCalc_Click(object sender, EventArgs e)
        {            
            // A missing TableName becomes "", and that is the key used into taxManager.
            string type = ComponentContainer.Parameters["TableName"] == null ? "" : ComponentContainer.Parameters["TableName"].ToString();
            // Computes the tax for the first operation row's id and type and formats it with two
            // decimals, e.g. 1234.5 gives "1234.50". The text is then copied into the taxcost
            // column and saved immediately through SaveComponent.
            tbRent.Text = taxManager[type].GetTax(dataSet.MP_OPERATION[0].ID, dataSet.MP_OPERATION[0].OPER_TYPE).ToString("F02");
            (mPOPERATIONBindingSource.Current as DataRowView).Row["taxcost"] = tbRent.Text;
            this.SaveComponent();
        }

        private void btEditSol_Click(object sender, EventArgs e)
        {
            if (mPTOPERSONBindingSource.Count == 0)
                return;
            // An isjur value of "0" opens the person editor in edit mode; any other value opens
            // the legal-entity editor. Both branches then reload the grid to show the edits.
            DataRow rOper = (mPTOPERSONBindingSource.Current as DataRowView).Row as DataRow;
            if (rOper["isjur"].ToString() == "0")
            {
                IModule iMod = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
                iMod.Run(EditFlag.Edit, rOper["pid"], Database);
                taToPerson.Fill(dataSet.MP_TO_PERSON, (Int32)mid);
            }
            else
            {
                IModule iMod = SystemManager.Instance.GetModule("IXDARIA.PKniga.PhisJurBook.EditJur");
                iMod.Run(rOper["pid"], Database);
                taToPerson.Fill(dataSet.MP_TO_PERSON, (Int32)mid);
            }           
        }
       
        private void fmGeneral_Load(object sender, EventArgs e)
        {
            // Puts input on the start date when the form loads.
            dtpBeginDate.Focus();
            dtpBeginDate.Select();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the binding sources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This component never reports attentions.
        /// </summary>
        public string CheckAttentions(params object[] Params)
        {
            return String.Empty;
        }

    }
}
