/*
 * Builds a modal dialog that lists persons whose registration data the repository reports as bad,
 * keeps only those younger than a given age on the report date, and asks whether to continue
 * building the statement. The constructor saves the filter arguments, runs the query once and
 * binds the result to a grid. When the rows need less than 200 pixels, it shrinks the grid,
 * buttons and window. Double-clicking a row opens the person-editing module for that row's ID,
 * then reruns the same query and paints the row green if the person is no longer returned. OK and
 * Cancel set DialogResult and close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using IXDARIA.Core;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Kernel;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Domain.Models;
using IXDARIA.SysaVio.Domain.Persons;
using IXDARIA.SysaVio.Domain.Persons.Specifications;

namespace IXDARIA.SysaVio.Reports.ПХК.Ведомости.Семьи_с_детьми
{
    public class MessageBoxUnfold : Form
    {
        private LinkLabel toggleLinkLabel;
        private Label messageLabel;
        private Label messageLabel2;
        private Button okButton;
        private Button cancelButton;
        private DataGridView dgv;

        /// <summary>
        /// These five fields keep the constructor's filter arguments so the double-click handler
        /// can repeat exactly the same query after an edit.
        /// </summary>
        private DateTime _date;
        private string _okato;
        private PersonRegistrationType _regType;
        private bool _inFarm;
        private int _age;
        private readonly IPersonsRepository _personsRepository;

        public MessageBoxUnfold(string okato, DateTime date, PersonRegistrationType regType, bool inFarm, int age, IDbContext context)
        {
            // The context is dereferenced here, so a null context throws before any control is
            // built.
            _personsRepository = context.CreateRepository<IPersonsRepository>();

            _date = date;
            _okato = okato;
            _regType = regType;
            _inFarm = inFarm;
            _age = age;

            List<BadPerson> badPersons = GetListBadRegPersons(_okato, _date, _regType, _inFarm, _age);

            cancelButton = new ixdariaButton() 
            {
                Text = "Отмена",
                Width = 60,
                Height = 25,
                Location = new Point(250, 275),
                AnimationLength = 100,
                BackColor = Color.Gainsboro,
                Cursor = Cursors.Hand,
                Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204),
                ForeColor = Color.Black,
                GlowColor = Color.FromArgb(255, 128, 0),
                InnerBorderColor = Color.DimGray,
                OuterBorderColor = Color.WhiteSmoke,
                Size = new Size(75, 24),
                TabIndex = 1,
                TextImageRelation = TextImageRelation.ImageBeforeText
            };

            dgv = new DataGridView();
            // The grid is attached to the form before DataSource is set so it has a BindingContext
            // and generates its columns at once; the Columns indexing below depends on those
            // columns existing.
            this.Controls.Add(dgv);
            dgv.AutoGenerateColumns = true;
            dgv.DataSource = badPersons;
            dgv.AutoSize = false;
            dgv.Location = new Point(15, 35);
            dgv.Width = 310;
            dgv.Height = 200;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.ReadOnly = true;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToResizeRows = false;
            // Column 0 holds personId. It is hidden from the user but kept, because the
            // double-click handler reads the ID from Cells[0].
            dgv.Columns[0].Visible = false;
            dgv.Columns[1].Width = 215;
            dgv.Columns[2].Width = 75;
            dgv.ScrollBars = ScrollBars.Vertical;
            dgv.BackgroundColor = Color .White;

            this.Text = "Внимание";
            this.Width = 350;
            this.Height = 350;

            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.CenterToScreen();
            this.BackColor = Color.White;

            //Уменьшаем таблицу и окно под фактическое количество строк
            if (dgv.PreferredSize.Height < 200)
            {
                // hDiv is the unused grid height. For a preferred height of 120, hDiv is 80, the
                // grid becomes 104, the cancel button moves from Y 275 to 179 and the form shrinks
                // from 350 to 254.
                int hDiv = dgv.Height - dgv.PreferredSize.Height;
                dgv.Height = dgv.PreferredSize.Height - 16;
                // The two visible columns are widened to 85 and 222 pixels, 307 in total, while
                // the grid stays 310 wide.
                dgv.Columns[2].Width = 85;
                dgv.Columns[1].Width = 222;

                cancelButton.Location = new Point(cancelButton.Location.X, cancelButton.Location.Y - hDiv - 16);

                this.Height = this.Height - hDiv - 16;


            }

            okButton = new ixdariaButton()
            {
                Text = "Ок",
                Location = new Point(cancelButton.Location.X - 80, cancelButton.Location.Y),
                Width = 60,
                Height = 25,
                AnimationLength = 100,
                BackColor = Color.Gainsboro,
                Cursor = Cursors.Hand,
                Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204),
                ForeColor = Color.Black,
                GlowColor = Color.FromArgb(255, 128, 0),
                InnerBorderColor = Color.DimGray,
                OuterBorderColor = Color.WhiteSmoke,
                Size = new Size(75, 24),
                TabIndex = 1,
                TextImageRelation = TextImageRelation.ImageBeforeText
            };

            messageLabel = new Label()
            {
                Text = "В архивах регистрационных данных детей имеются ошибки:",
                Location = new Point(15, 15),
                Width = 300,
                Height = 20,
                AutoSize = true
            };
            messageLabel2 = new Label()
            {
                Text = "Продолжить формирование ведомости?",
                Location = new Point(15, cancelButton.Location.Y - 25),
                Width = 300,
                Height = 20,
                AutoSize = true
            };

            this.Controls.Add(messageLabel);
            this.Controls.Add(messageLabel2);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);

            okButton.Click += new EventHandler(okButtonClick);
            cancelButton.Click += new EventHandler(cancelButtonClick);
            dgv.CellDoubleClick += new DataGridViewCellEventHandler(dgvCellDoubleClick);
        }

        private void okButtonClick(object sender, EventArgs e)
        {
            // DialogResult is set before closing so the code that showed the dialog can read which
            // button was pressed.
            this.DialogResult = DialogResult.OK;
            this.Dispose();
            this.Close();
        }

        private void cancelButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
            this.Close();
        }

        private void dgvCellDoubleClick(object sender, EventArgs e)	
		{
            // The editing module is looked up by name on every double-click.
            var module = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");

            if (dgv.CurrentRow != null)
            {
                DataGridViewRow row = dgv.CurrentRow;//Выбранная строка
                // The cast relies on the hidden column 0 holding the boxed int ID from
                // BadPerson.personId.
                int personId = (int)row.Cells[0].Value;
              
                module.Run(EditFlag.Edit, personId);//Пытаемся исправить ошибку

                //Если ошибку устранили делают строку зеленой
                if (GetListBadRegPersons(_okato, _date, _regType, _inFarm, _age).Find(p => personId == p.personId) == null)
                {
                    // Only the colour changes. The row stays in the grid and the list is not
                    // rebound, so fixed entries remain visible.
                    row.DefaultCellStyle.BackColor = Color.GreenYellow;
                }
            }
		}

        #region Внутренние классы

        /// <summary>
        /// Each row of the grid is one BadPerson. DisplayName supplies the headers of the visible
        /// columns, and personId has no header because its column is hidden.
        /// </summary>
        public class BadPerson
        {
            public int personId { get; set; }

            [DisplayName("ФИО")]
            public string fullName { get; set; }

            [DisplayName("№ЛС")]
            public string lsNumber { get; set; }
        }

        #endregion

        #region Реализация заполнения списка некорректных данных

        /// <summary>
        /// The query passes two fixed false flags to GetPersonsWithBadReg, keeps persons younger
        /// than age as of date, and projects ID, full name and the farm account number. If nothing
        /// matches, it returns an empty list and the dialog shrinks to an empty grid.
        /// </summary>
        public List<BadPerson> GetListBadRegPersons(string okato, DateTime date, PersonRegistrationType regType, bool inFarm, int age)
        {
            var badPersons = _personsRepository
                .GetPersonsWithBadReg(okato, date, regType, inFarm, false, false)
                .Where(PersonAgeSpecifications.AgeLessThan(age, date))
                .Select(x => new BadPerson 
                {
                    personId = x.ID,
                    fullName = x.FULLNAME, 
                    lsNumber = x.Farm.ACCOUNT_NUMBER 
                })
                .ToList();

            return badPersons;
        }
        #endregion
    }
}
