/*
 * A wizard page shown after a resident is picked, where the user chooses a new permanent
 * registration, a temporary registration, a return to a farm the person is already linked to, or a
 * move without registration. BeforeShow reads MoveProps and CurrentFarmID from the engine
 * parameters. On Create it also fills the departure and registration controls and lays out the
 * groups. AfterShow decides whether the return option is offered and builds the two move texts.
 * Every change of the registration radio buttons reruns InitPanels, and BeforeNext writes the
 * chosen values back into the shared PersonMovementData only after CheckData returns an empty
 * string.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Dapper;
using IXDARIA.SysaVio.PKniga.FormsPerson;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.PKniga.PersonSelect
{
	/// <summary>
	/// Регистрация после выбора жителя
	/// </summary>
	public class wpPSRegistration : Core.WizardEngine.WizardPage
	{
		private string _livingReturnText = "";
		/// <summary>
		/// Built at the end of AfterShow on every show, unlike the return text, which is built only
		/// when rbMove is visible. InitPanels puts it into lblMove when rbMoveToLive is checked.
		/// </summary>
		private string _livingMoveText;
		/// <summary>
		/// The movement record passed between wizard pages under Engine.Parameters["MoveProps"].
		/// GetMoveProps replaces it on each BeforeShow, and FillMoveProperties stores it back.
		/// </summary>
		private PersonMovementData data;
		/// <summary>
		/// Farm id taken from the CurrentFarmID parameter. It feeds the address, history and
		/// copy_address queries and may be null.
		/// </summary>
		private int? currentFarmId;
		/// <summary>
		/// Stays empty unless AfterShow finds a current temporary registration, and it is copied
		/// into data only on the return path.
		/// </summary>
		private string TempRegAddress = string.Empty;

		/// <summary>
		/// Account numbers of the old and new farms, read in BeforeShow and appended to the group
		/// titles by InitPanels.
		/// </summary>
		private string departureAccount = string.Empty;
		private string regFarmAccount = string.Empty;
		/// <summary>
		/// False when the IsFalled parameter is absent, which means this page has to collect the
		/// departure data. InitFall sets it on every Create show.
		/// </summary>
		private bool isDepartured = true;
		private bool showDeptTemp = true;
		/// <summary>
		/// True when the return option must ask for a departure date. It is reset on Create and set
		/// by AfterShow.
		/// </summary>
		private bool TempReg = false;

		/// <summary>
		/// Registers the page under its wizard name and points it at the Finish page, which the
		/// engine moves to once BeforeNext returns true.
		/// </summary>
		public wpPSRegistration()
		{
			InitializeComponent();

			_PageName = "PKniga.PersonSelect.Registration";

			HeaderComment = "";
			IsLastPage = false;
			NextPageName = "PKniga.PersonSelect.Finish";
		}

		public override void BeforeShow()
		{
			// data must be loaded first, because InitRegitration and InitPanels both read
			// data.PersonId.
			GetMoveProps();

			// Controls are filled only when the wizard creates a record. For any other action the
			// page keeps whatever state it already has.
			if (Engine.Action == Core.WizardEngine.WizardEngineActionType.Create)
			{
				TempReg = false;
				InitFall();
				InitRegitration();

				// инициализация перемещения
				departureAccount = GetDepartureFarmAccount();
				// Both account numbers are read before InitPanels, which appends them to the group
				// titles.
				regFarmAccount = GetRegFarmAccount();

				InitPanels();
				GetRegFarmAccount();
			}
		}
		public override void AfterShow()
		{
			// Unlike BeforeShow, nothing below checks Engine.Action, so the history check and both
			// move texts are rebuilt on every show.
			base.AfterShow();

			// The return option is offered only when person_farm_history already links this person
			// to the current farm.
			rbMove.Visible = Database.Connection.Query("select * from person_farm_history where farm_id = @fid and person_id = @pid", new { pid = data.PersonId, fid = currentFarmId }, Database.Transaction).Any() ? true : false;

			// m holds the address text of the current farm, and its TEXT goes into both move
			// texts.
			var m = Database.Connection.Query("select text from get_address_text((select address_id from pkniga_farms where id = @fid))", new { fid = currentFarmId }, Database.Transaction).FirstOrDefault();
			if (rbMove.Visible)
			{
				// b is the current permanent registration (type 1) and a the current temporary one
				// (type 2). Either can be null, and each adds its part of the text only when
				// present.
				var b = Database.Connection.Query("select gpr.date_from, (select text from get_address_text(gpr.address_id)) as address from get_person_registration(@pid, 1, 0) gpr", new { pid = data.PersonId }, Database.Transaction).FirstOrDefault();
				var a = Database.Connection.Query("select gpr.date_from, gpr.date_to, (select text from get_address_text(gpr.address_id)) as address, gpr.newcomer_from as RegToPlace from get_person_registration(@pid, 2, 0) gpr", new { pid = data.PersonId }, Database.Transaction).FirstOrDefault();
				
				if (b != null)
				{
					// Assignment rather than appending starts lblMove afresh on each show. The
					// temporary part below is then appended to it.
					lblMove.Text = "Житель будет перемещен в ЛС № " + regFarmAccount + " по адресу " + m.TEXT + "\n\r" + "\n\rПостоянная регистрация сохраняется: \n\r"
						+ "Дата регистрации: " + b.DATE_FROM.ToShortDateString() + ", Адрес регистрации: " + b.ADDRESS + "\n\r";
				}

				if (a != null)
				{
					lblMove.Text += "\n\rВременная регистрация уходит в архив:\n\rДата регистрации: с " 
												+ a.DATE_FROM.ToShortDateString()
												+ " по " + a.DATE_TO.ToShortDateString() 
												+ "\n\rАдрес регистрации: " + a.ADDRESS;
					// A temporary registration exists, so a return needs a departure date.
					// InitPanels then shows dtpFallDate2, and FillMoveProperties passes this farm
					// address as RegToPlace.
					TempRegAddress = m.TEXT;
					TempReg = true;
				}

				// This is kept so InitPanels can restore the return text whenever rbMove is
				// selected again. Until AfterShow runs it is empty.
				_livingReturnText = lblMove.Text;

			}
			// Built whether or not rbMove is visible, because this page never hides rbMoveToLive.
			_livingMoveText = "Житель будет перемещен в ЛС № " + regFarmAccount + " по адресу " + m.TEXT + "\n\r" + "без формирования записи о данном перемещении. Функция отката для такого перемещения отсутствует.\n\r" + "Прежние постоянная и временная регистрации сохраняются";
		}

		private void GetMoveProps()
		{
			// The previous page may not have stored MoveProps. In that case a fresh object is
			// used, so later code never sees a null data.
			data = (PersonMovementData)Engine.Parameters["MoveProps"];

			if (data == null)
				data = new PersonMovementData();

			// Read again on every show, so a farm chosen on an earlier page is picked up here.
			currentFarmId = Engine.Parameters["CurrentFarmID"].ToNullableInt();
		}

		private string GetFIO()
		{
			// Full name for the header label. When no persons row matches, the label ends up as
			// just ":".
			return Database.Connection.Query<string>("select fullname from persons where id = @pid", new { pid = data.PersonId }, Database.Transaction).FirstOrDefault();
		}

		private string GetDepartureFarmAccount()
		{
			if(data.OldFarmId.HasValue && StringUtils.IsNullOrEmpty(data.OldFarmId.ToString()))
				return null;

			// Account number of the farm the person leaves. FirstOrDefault gives null when no farm
			// row matches.
			return Database.Connection.Query<string>("select first 1 account_number from pkniga_farms where id = @id", new { id = data.OldFarmId }, Database.Transaction).FirstOrDefault();
		}

		private string GetRegFarmAccount()
		{
			if(data.NewFarmId.HasValue && StringUtils.IsNullOrEmpty(data.NewFarmId.ToString()))
				return null;

			// The same lookup for the destination farm held in data.NewFarmId.
			return Database.Connection.Query<string>("select first 1 account_number from pkniga_farms where id = @id", new { id = data.NewFarmId }, Database.Transaction).FirstOrDefault();
		}

		private void InitFall()
		{
			// IsFalled present means the departure is already recorded. Departure fields are then
			// neither prefilled nor written to data.
			if(Engine.Parameters["IsFalled"] == null)
			{
				isDepartured = false;

				dtpFallDate.Value = DateTime.Now;
				cboxFallReason.DataSource = GetFallReasonBook();
				cboxFallReason.DisplayMember = "TITLE";
				cboxFallReason.ValueMember = "ID";
				// Selecting by id works because ValueMember was set to ID just before.
				cboxFallReason.SelectedValue = 5;

				placeFall.Database = this.Database;

				// Prefills the departure place with the place text of the current farm's address.
				// A null result leaves placeFall as it was.
				object placetext = Database.ExecuteSQLScalar("select text from get_address_place_text((select address_id from pkniga_farms where id = {0}))", 
					new object[] { Engine.Parameters["CurrentFarmID"] });

				if(placetext != null)
					placeFall.PlaceText = placetext.ToString();
			}
			else
			{
				isDepartured = true;
			}

			// Computed on every Create show, and used in FillMoveProperties to decide whether a
			// temporary registration also gets a FallDate.
			showDeptTemp = ShowTempDeptDate(Engine.Parameters["PersonID"].ToNullableInt());
		}

		/// <summary>
		/// Показывать ли поле для выбытия по месту пребывания
		/// </summary>
		private bool ShowTempDeptDate(int? personId)
		{
			// Without a person id there is nothing to look up, so no departure date for the stay
			// is needed.
			if(!personId.HasValue)
				return false;

			// True only for a non-archived temporary registration with both dates and an address
			// but no fact_dept_date, which is an open stay still awaiting departure.
			return this.Database.Query<int?>(
					@"select first 1 pr.id from person_temp_registrations pr
					where pr.person_id = @pid
					and pr.archived = 0
					and pr.date_from is not null
					and pr.date_to is not null
					and pr.address_id is not null
					and pr.fact_dept_date is null", new { pid = personId }).FirstOrDefault().HasValue;
		}

		private DataTable GetFallReasonBook()
		{
			DataTable dt = new DataTable();
			// The reader's id and title columns become the ValueMember and DisplayMember of
			// cboxFallReason.
			dt.Load(Database.ExecuteSQL("select id, title from book_falls order by title"));

			return dt;
		}

		private void InitRegitration()
		{
			addrReg.Database = this.Database;
			placeNewcome.Database = this.Database;
			cboxRegReason.DataSource = GetRegisterReasonBook();
			cboxRegReason.DisplayMember = "TITLE";
			cboxRegReason.ValueMember = "ID";
			cboxRegReason.SelectedValue = 4;

			dtpRegFrom.Value = DateTime.Now;

			// An empty end date means CheckData demands one before a temporary registration can go
			// on.
			dtpTempRegTo.Value = null;

			// копия адреса ЛС для регистрации
			CreateNewRegistrationAddress();

			// прибыл из
			placeNewcome.PlaceText = GetArrivedFromText(data.PersonId, currentFarmId);
		}

		private void CreateNewRegistrationAddress()
		{
			// A copy of the farm address is used, so later edits through addrReg apply to the new
			// address id and not to the farm's own address row.
			addrReg.ID = this.Database.Query<int?>(
					@"select new_addr_id from copy_address((select address_id from pkniga_farms where id = @aid))", new { aid = currentFarmId }).FirstOrDefault();
		}

		private string GetArrivedFromText(int? personId, int? farmId)
		{
			if(!personId.HasValue)
				return null;

			// Reads the reg_text and external_address of the person's type 1 registration, the
			// same registration AfterShow reads as b.
			object regAddrObjs = this.Database.Query(
					@"
                                select
                                    (select text from get_address_place_text(pr.address_id)) as reg_text,
                                    pr.fall_place as fall_text,
                                    pr.external_address
                                from                                    
                                    get_person_registration(@pid, 1, 0) pr", new { pid = personId }).FirstOrDefault();

			this.Database.Query<string>(@"
                select text 
                from get_address_place_text((select pf.address_id from persons p inner join pkniga_farms pf on (pf.id = p.farm_id)
                where p.id = @pid))", new { pid = personId }).FirstOrDefault();

			this.Database.Query<string>(@"select text from get_address_place_text((select address_id from get_person_registration(@pid, 2, 0)))", new { pid = personId }).FirstOrDefault();

			// Prefers the place text of the permanent registration address and falls back to its
			// external address. Returns null when the person has no permanent registration row.
			return ((dynamic)regAddrObjs)?.REG_TEXT ?? ((dynamic)regAddrObjs)?.EXTERNAL_ADDRESS;
		}

		private DataTable GetRegisterReasonBook()
		{
			DataTable dt = new DataTable();
			// Arrival reasons for cboxRegReason, loaded the same way as the departure reasons.
			dt.Load(Database.ExecuteSQL("select id, title from book_newcomers order by title"));

			return dt;
		}

		private string GetTableNameByCheckBox(bool Type)
		{
			// true selects person_registration (permanent), false selects
			// person_temp_registrations.
			return (!Type) ? "person_temp_registrations" : "person_registration";
		}

		/// <summary>
		/// Called from BeforeShow on Create and from every SelectRegType call, so it first puts the
		/// groups back into a fixed starting state before the branches below hide or move them.
		/// </summary>
		private void InitPanels()
		{
			label5.Text = GetFIO() + ":";

			gbMove.Visible = false;

			gbDeparture.Visible = true;
			gbReg.Visible = true;

			string qryDateTo;
			string qryAddress;
			string qryDateFrom;

			// Each query reads the newest (highest id) non-archived row of the table matching the
			// selected type. Missing rows yield null or DBNull, and the checks below treat both as
			// empty.
			qryDateFrom = string.Format("select first 1 pr.date_from from {0} pr where pr.person_id = {1} and pr.archived = 0 order by pr.id desc", GetTableNameByCheckBox(rbReg.Checked), data.PersonId);
			qryAddress = string.Format("select first 1 pr.address_id from {0} pr where pr.person_id = {1} and pr.archived = 0 order by pr.id desc", GetTableNameByCheckBox(rbReg.Checked), data.PersonId);
			qryDateTo = string.Format("select first 1 pr.date_to from {0} pr where pr.person_id = {1} and pr.archived = 0 order by pr.id desc", GetTableNameByCheckBox(rbReg.Checked), data.PersonId);

			// The fall date is always read from person_registration, whatever type is selected.
			string qryFallDate = string.Format("select first 1 pr.fall_date from person_registration pr where pr.person_id = {0} and pr.archived = 0 order by pr.id desc", data.PersonId);

			object dateFrom = Database.ExecuteSQLScalar(qryDateFrom);
			object address = Database.ExecuteSQLScalar(qryAddress);
			object dateTo = Database.ExecuteSQLScalar(qryDateTo);
			object regDateFall = Database.ExecuteSQLScalar(qryFallDate);

			// This overwrites the DateTime.Now set in InitFall with the stored fall date. If none
			// exists the picker becomes empty.
			dtpFallDate.Value = regDateFall.ToNullableDateTime();

			// For a permanent registration, departure is shown only when the latest row has both a
			// start date and an address but no fall date. For example, a row with a date, an
			// address and no fall date puts departure at 85 and registration at 220.
			if (rbReg.Checked)
			{
				//если нет даты регистрации и не указан населенный пункт
				if ((dateFrom == null || dateFrom == DBNull.Value) && (address == null || address == DBNull.Value))
				{
					gbDeparture.Visible = false;
					// Tops 85, 135 and 220 are the fixed layout slots. When departure is hidden,
					// registration moves up into the first slot.
					gbReg.Top           = 85;
				}
				else
				{
					//если нет даты выбытия
					if (regDateFall == null || regDateFall == DBNull.Value)
					{
						if (dateFrom == null || dateFrom == DBNull.Value || address == null || address == DBNull.Value)
						{
							gbDeparture.Visible = false;
							gbReg.Top           = 85;
						}
						else
						{
							gbDeparture.Visible = true;
							cboxFallReason.Visible = true;
							placeFall.Visible = true;
							gbDeparture.Top = 85;
							gbReg.Top = 220;
						}
					}
					else
					{
						if (dateFrom == null || dateFrom == DBNull.Value)
						{
							if (address != null || System.DBNull.Value != null)
							{
								gbDeparture.Visible = false;
								gbReg.Top           = 85;
							}
						}
						else
						{
							if ((dateFrom == null || dateFrom == DBNull.Value) || (address == null || address == DBNull.Value))
							{
								gbDeparture.Visible = false;
								gbReg.Top           = 85;
							}
							else
							{
								gbDeparture.Visible = false;
								gbReg.Top           = 85;
							}
						}
					}
				}

			}
			else
			{
				// The temporary branch reads the actual departure date of the latest stay in place
				// of the permanent fall date.
				qryFallDate = string.Format("select first 1 pr.fact_dept_date from person_temp_registrations pr where pr.person_id = {0} and pr.archived = 0 order by pr.id desc", data.PersonId);

				object tempRegFallDate = Database.ExecuteSQLScalar(qryFallDate);

				// For temporary registration the picker shows the stored actual departure date, or
				// stays empty if there is none.
				dtpFallDate2.Value = tempRegFallDate;

				if (dateFrom == null || dateFrom == DBNull.Value)
				{
					if (address == null || address == DBNull.Value)
					{
						if (dateTo == null || dateTo == DBNull.Value)
						{
							gbDeparture.Visible = false;
							gbReg.Top           = 85;
						}
					}
				}

				// Departure is shown only for a complete open stay, meaning start, end and address
				// are present and there is no actual departure date. Registration then moves to
				// 135.
				if (tempRegFallDate == null || tempRegFallDate == DBNull.Value)
				{
					if (dateFrom == null || dateFrom == DBNull.Value || address == null || address == DBNull.Value || dateTo == null || dateTo == DBNull.Value)
					{
						gbDeparture.Visible = false;
						gbReg.Top           = 85;
					}
					else
					{
						gbDeparture.Visible = true;
						gbReg.Top = 135;
					}
				}
				else
				{
					if (dateFrom == null || dateFrom == DBNull.Value)
					{
						if (address != null || System.DBNull.Value != null)
						{
							gbDeparture.Visible = false;
							gbReg.Top           = 85;
						}
					}
					else
					{
						if (dateTo == null || dateTo == DBNull.Value || address == null || address == DBNull.Value)
						{
							gbDeparture.Visible = false;
							gbReg.Top           = 85;
						}
						else
						{
							gbDeparture.Visible = false;
							gbReg.Top           = 85;
						}
					}
				}

			}

			// Titles are set after the visibility checks. The account suffixes are appended to
			// whichever title was just assigned.
			if (rbReg.Checked)
			{
				lblTempTo.Hide();
				dtpTempRegTo.Hide();
				gbReg.Text = "Регистрация по месту жительства";
			}

			else if (rbTempReg.Checked)
			{
				lblTempTo.Show();
				dtpTempRegTo.Show();
				gbReg.Text = "Регистрация по месту пребывания";
			}

			gbDeparture.Text = "Выбытие по прежнему месту регистрации";
			// For example, account 123 turns the title into "Выбытие по прежнему месту регистрации
			// (ЛС № 123)".
			if (!StringUtils.IsNullOrWhiteSpace(departureAccount))
				gbDeparture.Text += string.Format(" (ЛС № {0})", departureAccount);

			if (!StringUtils.IsNullOrWhiteSpace(regFarmAccount))
				gbReg.Text += string.Format(" (ЛС № {0})", regFarmAccount);

			//если выбрано перемещение
			if (rbMove.Checked)
			{
				gbDeparture.Visible = false;
				gbReg.Visible = false;
				gbMove.Top = 85;
				gbMove.Visible = true;
				lblMove.Text = _livingReturnText;
				if (TempReg)
				{
					// The red reminder stays visible only while no departure date is entered.
					label10.Visible = (dtpFallDate2.Value == null);
					label9.Visible = true;
					dtpFallDate2.Visible = true;

					// lblMove sizes itself to its text, so the date row is placed just below its
					// current height, 12 px lower for labels and 10 px for the picker.
					label9.Location = new Point(lblMove.Location.X, lblMove.Location.Y + lblMove.Size.Height + 12);
					dtpFallDate2.Location = new Point(label9.Location.X + label9.Width + 5, lblMove.Location.Y + lblMove.Size.Height + 10);
					label10.Location = new Point(dtpFallDate2.Location.X + dtpFallDate2.Width + 5, lblMove.Location.Y + lblMove.Size.Height + 12);
				}
				else
				{
					label10.Visible = false;
					label9.Visible = false;
					dtpFallDate2.Visible = false;
				}

			}

			//если выбрано перемещение без регистрации
			if (rbMoveToLive.Checked)
			{

				if (dtpFallDate2.Value == null)
				{
					label10.Visible = true;
				}
				gbDeparture.Visible = false;
				gbReg.Visible = false;
				gbMove.Top = 85;
				gbMove.Visible = true;
				lblMove.Text = _livingMoveText;
				label10.Visible = false;
				label9.Visible = false;
				dtpFallDate2.Visible = false;


			}



		}

		/// <summary>
		/// This is wired to CheckedChanged of rbReg, rbTempReg and rbMove. It fires for the button
		/// being cleared as well as the one being set, so InitPanels runs twice per switch.
		/// </summary>
		private void SelectRegType(object sender, EventArgs e)
		{
			InitPanels();
		}

		#region WizardPage Members

		/// <summary>
		/// Returning false keeps the wizard on this page. data is filled only after all checks
		/// pass.
		/// </summary>
		public override bool BeforeNext()
		{
			//check data
			string msg = CheckData();

			if (msg != String.Empty)
			{
                MessageBox.Show(msg, "Проверка данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}

			FillMoveProperties();

			return true;
		}

		/// <summary>
		/// An empty string means valid. Otherwise messages are concatenated so every problem is
		/// reported at once.
		/// </summary>
		private string CheckData()
		{
			string msg;
			
			// Return to a previous address needs only the departure date, and only while its
			// picker is visible.
			if (!rbMove.Checked)
			{
				
				// проверка дат регистрации
				msg = string.Empty;
				// A departure date is required only if departure was not recorded earlier and its
				// picker is shown.
				if (!isDepartured && rbReg.Checked && dtpFallDate.Visible)
				{
					if (dtpFallDate.Value == null)
					{
						msg += " - Не указана дата выбытия;\r\n";
					}
				}

				if (rbReg.Checked && dtpFallDate.Visible)
				{
					// For example, leaving on 12.05 and registering from 10.05 fails. Equal dates
					// pass.
					if (dtpFallDate.Value != null && dtpRegFrom.Value != null && (DateTime)dtpFallDate.Value > (DateTime)dtpRegFrom.Value)
					{
						msg += "Дата выбытия должна быть меньше даты начала регистрации;\n\r";
					}

				}

				// A temporary registration needs both a start date and an end date.
				if (dtpRegFrom.Value == null || (rbTempReg.Checked && dtpTempRegTo.Value == null))
				{
					msg += " - Не указана дата регистрации.\r\n";
				}

				// проверка адреса
				if (addrReg.ID == null || addrReg.Text == string.Empty)
				{
					msg += " - Не указан адрес регистрации.\r\n";
				}

				// For example, from 10.05 to 01.05 fails. The check runs whenever both pickers
				// hold values, even for permanent registration.
				if (dtpRegFrom.Value != null && dtpTempRegTo.Value != null && (DateTime)dtpTempRegTo.Value < (DateTime)dtpRegFrom.Value)
				{
					msg += "Дата регистрации должна быть меньше даты окончания регистрации;\n\r";
				}

				return msg;
			}

			else
			{
				msg = string.Empty;

				// A hidden dtpFallDate2, which happens when no temporary registration exists,
				// never blocks a return.
				if (dtpFallDate2.Value == null && dtpFallDate2.Visible)
				{
					msg += "Дата выбытия не указана;\n\r";
				}
				return msg;
			}
		}

		/// <summary>
		/// There are three outcomes: a new permanent or temporary registration, a return, or a move
		/// without registration. Each stores data back under MoveProps for the next page.
		/// </summary>
		private void FillMoveProperties()
		{
			if (!rbMove.Checked && !rbMoveToLive.Checked)
			{
				// рег. данные
				if (!isDepartured && rbReg.Checked)
				{
					// выбытие
					if (placeFall.PlaceText != null && placeFall.PlaceText.ToString() != string.Empty)
						Engine.Parameters["FallPlace"] = placeFall.PlaceText;

					data.FallDate = dtpFallDate.NullableValue;
					data.FallPlace = placeFall.PlaceText?.ToString();
					data.FallReason = cboxFallReason.SelectedValue.ToNullableInt();
				}
				
				else if(showDeptTemp && rbTempReg.Checked)
				{
					// A temporary registration over an open stay carries the departure date from
					// dtpFallDate.
					data.FallDate = dtpFallDate.NullableValue;
				}

				// регистрация
				data.RegType = (rbReg.Checked) ? PersonRegistrationType.Constant : PersonRegistrationType.Temporary;
				// The id of the address copy made in CreateNewRegistrationAddress, or of whatever
				// address the user then chose in addrReg.
				data.RegAddrId = addrReg.ID.ToNullableInt();
				data.RegDate = (DateTime?)dtpRegFrom.Value;

				// Arrival place prefilled by GetArrivedFromText. It may be null when the person
				// has no permanent registration.
				data.RegFrom = placeNewcome.PlaceText?.ToString();

				data.RegReason = cboxRegReason.SelectedValue.ToNullableInt();

				// RegTo is copied even for permanent registration, where its picker is hidden.
				data.RegTo = (DateTime?)dtpTempRegTo.Value;

				Engine.Parameters["MoveProps"] = data;
			}

			else if (rbMove.Checked && !rbMoveToLive.Checked)
			{
				// A return is stored as Temporary, with the departure date taken from
				// dtpFallDate2.
				data.RegType = PersonRegistrationType.Temporary;

				if (TempRegAddress != null)
				{
					data.RegToPlace = TempRegAddress;
				}
				data.FallDate = dtpFallDate2.NullableValue;
				Engine.Parameters["MoveProps"] = data;
			}
			else {  /*Перемещение без регистрации*/ data.RegType = PersonRegistrationType.Living; Engine.Parameters["MoveProps"] = data;}
		}

		#endregion

		/// <summary>
		/// Releases the designer components before the base page is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout: gbDeparture, gbReg and gbMove hold the departure, registration and move
		/// controls. rbReg starts checked and rbMove and gbMove start hidden, and rbReg, rbTempReg
		/// and rbMove share SelectRegType as their CheckedChanged handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbDeparture = new IXDARIA.Core.Controls.ixdariaGroupBox();
			this.dtpFallDate = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.placeFall = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cboxFallReason = new IXDARIA.Core.Controls.ixdariaComboBox();
			this.gbReg = new IXDARIA.Core.Controls.ixdariaGroupBox();
			this.placeNewcome = new IXDARIA.Core.Controls.ixdariaTextBoxPlace();
			this.label8 = new System.Windows.Forms.Label();
			this.addrReg = new IXDARIA.Core.Controls.ixdariaTextBoxAddress();
			this.label7 = new System.Windows.Forms.Label();
			this.cboxRegReason = new IXDARIA.Core.Controls.ixdariaComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.dtpTempRegTo = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.lblTempTo = new System.Windows.Forms.Label();
			this.dtpRegFrom = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.rbReg = new System.Windows.Forms.RadioButton();
			this.rbTempReg = new System.Windows.Forms.RadioButton();
			this.rbMove = new System.Windows.Forms.RadioButton();
			this.gbMove = new IXDARIA.Core.Controls.ixdariaGroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.dtpFallDate2 = new IXDARIA.Core.Controls.ixdariaDateTimePicker();
			this.lblMove = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ixdariaSeparator1 = new IXDARIA.Core.Controls.ixdariaSeparator();
			this.rbMoveToLive = new System.Windows.Forms.RadioButton();
			this.gbDeparture.SuspendLayout();
			this.gbReg.SuspendLayout();
			this.gbMove.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbDeparture
			// 
			this.gbDeparture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbDeparture.BackColor = System.Drawing.Color.White;
			this.gbDeparture.Controls.Add(this.dtpFallDate);
			this.gbDeparture.Controls.Add(this.label1);
			this.gbDeparture.Controls.Add(this.placeFall);
			this.gbDeparture.Controls.Add(this.label3);
			this.gbDeparture.Controls.Add(this.label2);
			this.gbDeparture.Controls.Add(this.cboxFallReason);
			this.gbDeparture.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gbDeparture.ForeColor = System.Drawing.Color.Black;
			this.gbDeparture.Location = new System.Drawing.Point(13, 93);
			this.gbDeparture.Name = "gbDeparture";
			this.gbDeparture.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
			this.gbDeparture.Size = new System.Drawing.Size(833, 108);
			this.gbDeparture.TabIndex = 0;
			this.gbDeparture.Text = "Выбытие жителя по прежнему месту жительства";
			// 
			// dtpFallDate
			// 
			this.dtpFallDate.CustomFormat = "dd.MM.yyyy";
			this.dtpFallDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dtpFallDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFallDate.Location = new System.Drawing.Point(122, 24);
			this.dtpFallDate.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpFallDate.Name = "dtpFallDate";
			this.dtpFallDate.NullValue = "";
			this.dtpFallDate.ShortYearDelimiter = 37;
			this.dtpFallDate.Size = new System.Drawing.Size(83, 21);
			this.dtpFallDate.TabIndex = 1;
			this.dtpFallDate.Value = new System.DateTime(2011, 5, 11, 14, 18, 14, 125);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(24, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Дата выбытия:";
			// 
			// placeFall
			// 
			this.placeFall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.placeFall.BackColor = System.Drawing.SystemColors.Window;
			this.placeFall.Database = null;
			this.placeFall.FocusSelect = false;
			this.placeFall.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.placeFall.FormTitle = null;
			this.placeFall.Location = new System.Drawing.Point(122, 78);
			this.placeFall.Name = "placeFall";
			this.placeFall.PlaceText = null;
			this.placeFall.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.placeFall.PromptForeColor = System.Drawing.Color.Silver;
			this.placeFall.PromptText = "";
			this.placeFall.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.placeFall.ReadOnly = true;
			this.placeFall.Size = new System.Drawing.Size(707, 21);
			this.placeFall.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(56, 82);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Куда убыл:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(56, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Основание:";
			// 
			// cboxFallReason
			// 
			this.cboxFallReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cboxFallReason.FormattingEnabled = true;
			this.cboxFallReason.Location = new System.Drawing.Point(122, 51);
			this.cboxFallReason.Name = "cboxFallReason";
			this.cboxFallReason.Size = new System.Drawing.Size(252, 21);
			this.cboxFallReason.TabIndex = 3;
			// 
			// gbReg
			// 
			this.gbReg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbReg.BackColor = System.Drawing.Color.White;
			this.gbReg.Controls.Add(this.placeNewcome);
			this.gbReg.Controls.Add(this.label8);
			this.gbReg.Controls.Add(this.addrReg);
			this.gbReg.Controls.Add(this.label7);
			this.gbReg.Controls.Add(this.cboxRegReason);
			this.gbReg.Controls.Add(this.label6);
			this.gbReg.Controls.Add(this.dtpTempRegTo);
			this.gbReg.Controls.Add(this.lblTempTo);
			this.gbReg.Controls.Add(this.dtpRegFrom);
			this.gbReg.Controls.Add(this.label4);
			this.gbReg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gbReg.ForeColor = System.Drawing.Color.Black;
			this.gbReg.Location = new System.Drawing.Point(13, 220);
			this.gbReg.Name = "gbReg";
			this.gbReg.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
			this.gbReg.Size = new System.Drawing.Size(834, 109);
			this.gbReg.TabIndex = 1;
			this.gbReg.Text = "Регистрация жителя по новому месту жительства";
			// 
			// placeNewcome
			// 
			this.placeNewcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.placeNewcome.BackColor = System.Drawing.SystemColors.Window;
			this.placeNewcome.Database = null;
			this.placeNewcome.FocusSelect = false;
			this.placeNewcome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.placeNewcome.FormTitle = null;
			this.placeNewcome.Location = new System.Drawing.Point(122, 79);
			this.placeNewcome.Name = "placeNewcome";
			this.placeNewcome.PlaceText = null;
			this.placeNewcome.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.placeNewcome.PromptForeColor = System.Drawing.Color.Silver;
			this.placeNewcome.PromptText = "";
			this.placeNewcome.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.placeNewcome.ReadOnly = true;
			this.placeNewcome.Size = new System.Drawing.Size(707, 21);
			this.placeNewcome.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label8.Location = new System.Drawing.Point(46, 83);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(76, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Прибытие из:";
			// 
			// addrReg
			// 
			this.addrReg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.addrReg.BackColor = System.Drawing.SystemColors.Window;
			this.addrReg.Database = null;
			this.addrReg.EditorConfiguration.AllowAddress = true;
			this.addrReg.EditorConfiguration.AllowExternal = false;
			this.addrReg.EditorConfiguration.AllowLocation = false;
			this.addrReg.FocusSelect = false;
			this.addrReg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.addrReg.ID = null;
			this.addrReg.Location = new System.Drawing.Point(122, 52);
			this.addrReg.Name = "addrReg";
			this.addrReg.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.addrReg.PromptForeColor = System.Drawing.Color.Silver;
			this.addrReg.PromptText = "";
			this.addrReg.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.addrReg.ReadOnly = true;
			this.addrReg.removeAddressFromDbImmediately = true;
			this.addrReg.Size = new System.Drawing.Size(707, 21);
			this.addrReg.StartID = null;
			this.addrReg.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(75, 56);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(47, 13);
			this.label7.TabIndex = 6;
			this.label7.Text = "Адрес:";
			// 
			// cboxRegReason
			// 
			this.cboxRegReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.cboxRegReason.FormattingEnabled = true;
			this.cboxRegReason.Location = new System.Drawing.Point(385, 25);
			this.cboxRegReason.Name = "cboxRegReason";
			this.cboxRegReason.Size = new System.Drawing.Size(252, 21);
			this.cboxRegReason.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(319, 29);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Основание:";
			// 
			// dtpTempRegTo
			// 
			this.dtpTempRegTo.CustomFormat = "dd.MM.yyyy";
			this.dtpTempRegTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dtpTempRegTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTempRegTo.Location = new System.Drawing.Point(230, 25);
			this.dtpTempRegTo.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpTempRegTo.Name = "dtpTempRegTo";
			this.dtpTempRegTo.NullValue = "";
			this.dtpTempRegTo.ShortYearDelimiter = 37;
			this.dtpTempRegTo.Size = new System.Drawing.Size(83, 21);
			this.dtpTempRegTo.TabIndex = 3;
			this.dtpTempRegTo.Value = new System.DateTime(2011, 5, 11, 14, 21, 40, 156);
			// 
			// lblTempTo
			// 
			this.lblTempTo.AutoSize = true;
			this.lblTempTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblTempTo.Location = new System.Drawing.Point(211, 29);
			this.lblTempTo.Name = "lblTempTo";
			this.lblTempTo.Size = new System.Drawing.Size(19, 13);
			this.lblTempTo.TabIndex = 2;
			this.lblTempTo.Text = "по";
			// 
			// dtpRegFrom
			// 
			this.dtpRegFrom.CustomFormat = "dd.MM.yyyy";
			this.dtpRegFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dtpRegFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRegFrom.Location = new System.Drawing.Point(122, 25);
			this.dtpRegFrom.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpRegFrom.Name = "dtpRegFrom";
			this.dtpRegFrom.NullValue = "";
			this.dtpRegFrom.ShortYearDelimiter = 37;
			this.dtpRegFrom.Size = new System.Drawing.Size(83, 21);
			this.dtpRegFrom.TabIndex = 1;
			this.dtpRegFrom.Value = new System.DateTime(2011, 5, 11, 14, 21, 2, 515);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.Location = new System.Drawing.Point(5, 29);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(117, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Дата регистрации:";
			// 
			// rbReg
			// 
			this.rbReg.AutoSize = true;
			this.rbReg.Checked = true;
			this.rbReg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rbReg.Location = new System.Drawing.Point(12, 38);
			this.rbReg.Name = "rbReg";
			this.rbReg.Size = new System.Drawing.Size(258, 20);
			this.rbReg.TabIndex = 2;
			this.rbReg.TabStop = true;
			this.rbReg.Text = "Регистрация по месту жительства";
			this.rbReg.UseVisualStyleBackColor = true;
			this.rbReg.CheckedChanged += new System.EventHandler(this.SelectRegType);
			// 
			// rbTempReg
			// 
			this.rbTempReg.AutoSize = true;
			this.rbTempReg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rbTempReg.Location = new System.Drawing.Point(12, 62);
			this.rbTempReg.Name = "rbTempReg";
			this.rbTempReg.Size = new System.Drawing.Size(259, 20);
			this.rbTempReg.TabIndex = 3;
			this.rbTempReg.Text = "Регистрация по месту пребывания";
			this.rbTempReg.UseVisualStyleBackColor = true;
			this.rbTempReg.CheckedChanged += new System.EventHandler(this.SelectRegType);
			// 
			// rbMove
			// 
			this.rbMove.AutoSize = true;
			this.rbMove.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rbMove.Location = new System.Drawing.Point(276, 62);
			this.rbMove.Name = "rbMove";
			this.rbMove.Size = new System.Drawing.Size(294, 20);
			this.rbMove.TabIndex = 5;
			this.rbMove.Text = "Возврат на прежнее место жительства";
			this.rbMove.UseVisualStyleBackColor = true;
			this.rbMove.Visible = false;
			this.rbMove.CheckedChanged += new System.EventHandler(this.SelectRegType);
			// 
			// gbMove
			// 
			this.gbMove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbMove.BackColor = System.Drawing.Color.White;
			this.gbMove.Controls.Add(this.label9);
			this.gbMove.Controls.Add(this.label10);
			this.gbMove.Controls.Add(this.dtpFallDate2);
			this.gbMove.Controls.Add(this.lblMove);
			this.gbMove.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gbMove.ForeColor = System.Drawing.Color.Black;
			this.gbMove.Location = new System.Drawing.Point(13, 348);
			this.gbMove.Name = "gbMove";
			this.gbMove.Padding = new System.Windows.Forms.Padding(2, 16, 2, 2);
			this.gbMove.Size = new System.Drawing.Size(834, 164);
			this.gbMove.TabIndex = 6;
			this.gbMove.Text = "Перемещение жителя:";
			this.gbMove.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label9.Location = new System.Drawing.Point(4, 141);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(98, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Дата выбытия:";
			this.label9.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label10.ForeColor = System.Drawing.Color.Red;
			this.label10.Location = new System.Drawing.Point(191, 142);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(153, 13);
			this.label10.TabIndex = 8;
			this.label10.Text = "Укажите дату выбытия!";
			this.label10.Visible = false;
			// 
			// dtpFallDate2
			// 
			this.dtpFallDate2.CustomFormat = "dd.MM.yyyy";
			this.dtpFallDate2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dtpFallDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFallDate2.Location = new System.Drawing.Point(104, 138);
			this.dtpFallDate2.MinimumSize = new System.Drawing.Size(83, 20);
			this.dtpFallDate2.Name = "dtpFallDate2";
			this.dtpFallDate2.NullValue = "";
			this.dtpFallDate2.ShortYearDelimiter = 37;
			this.dtpFallDate2.Size = new System.Drawing.Size(83, 21);
			this.dtpFallDate2.TabIndex = 7;
			this.dtpFallDate2.Value = new System.DateTime(2011, 5, 11, 14, 18, 14, 125);
			this.dtpFallDate2.Visible = false;
			// 
			// lblMove
			// 
			this.lblMove.AutoSize = true;
			this.lblMove.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblMove.Location = new System.Drawing.Point(5, 25);
			this.lblMove.Name = "lblMove";
			this.lblMove.Size = new System.Drawing.Size(0, 13);
			this.lblMove.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new System.Drawing.Point(9, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 19);
			this.label5.TabIndex = 7;
			this.label5.Text = "label5";
			// 
			// ixdariaSeparator1
			// 
			this.ixdariaSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(188)))), ((int)(((byte)(205)))));
			this.ixdariaSeparator1.Location = new System.Drawing.Point(12, 32);
			this.ixdariaSeparator1.Name = "ixdariaSeparator1";
			this.ixdariaSeparator1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.ixdariaSeparator1.SeparatorTheme = IXDARIA.Core.Controls.ixdariaControlThemeColor.Blue;
			this.ixdariaSeparator1.Size = new System.Drawing.Size(834, 2);
			this.ixdariaSeparator1.TabIndex = 8;
			this.ixdariaSeparator1.TabStop = false;
			// 
			// rbMoveToLive
			// 
			this.rbMoveToLive.AutoSize = true;
			this.rbMoveToLive.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.rbMoveToLive.Location = new System.Drawing.Point(276, 38);
			this.rbMoveToLive.Name = "rbMoveToLive";
			this.rbMoveToLive.Size = new System.Drawing.Size(234, 20);
			this.rbMoveToLive.TabIndex = 9;
			this.rbMoveToLive.Text = "Перемещение без регистрации";
			this.rbMoveToLive.UseVisualStyleBackColor = true;
			// 
			// wpPSRegistration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(860, 525);
			this.Controls.Add(this.rbMoveToLive);
			this.Controls.Add(this.ixdariaSeparator1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.gbMove);
			this.Controls.Add(this.rbMove);
			this.Controls.Add(this.rbTempReg);
			this.Controls.Add(this.rbReg);
			this.Controls.Add(this.gbReg);
			this.Controls.Add(this.gbDeparture);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Name = "wpPSRegistration";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.Text = "Регистрация жителя";
			this.gbDeparture.ResumeLayout(false);
			this.gbDeparture.PerformLayout();
			this.gbReg.ResumeLayout(false);
			this.gbReg.PerformLayout();
			this.gbMove.ResumeLayout(false);
			this.gbMove.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Container disposed in Dispose. The fields below are the controls created by
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private IXDARIA.Core.Controls.ixdariaGroupBox gbDeparture;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Departure date on the permanent registration path, checked by CheckData and copied by
		/// FillMoveProperties.
		/// </summary>
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFallDate;
		private System.Windows.Forms.Label label3;
		private IXDARIA.Core.Controls.ixdariaComboBox cboxFallReason;
		/// <summary>
		/// Departure place, prefilled in InitFall from the current farm's address.
		/// </summary>
		private IXDARIA.Core.Controls.ixdariaTextBoxPlace placeFall;
		private IXDARIA.Core.Controls.ixdariaGroupBox gbReg;
		/// <summary>
		/// End date of a temporary registration. InitPanels hides it, with its label, for permanent
		/// registration.
		/// </summary>
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpTempRegTo;
		private System.Windows.Forms.Label lblTempTo;
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpRegFrom;
		private System.Windows.Forms.Label label4;
		private IXDARIA.Core.Controls.ixdariaComboBox cboxRegReason;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private IXDARIA.Core.Controls.ixdariaTextBoxPlace placeNewcome;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Registration address control. Its ID starts as the address copy made when the page is
		/// prepared.
		/// </summary>
		private IXDARIA.Core.Controls.ixdariaTextBoxAddress addrReg;
		private System.Windows.Forms.RadioButton rbReg;
		private System.Windows.Forms.RadioButton rbTempReg;
		/// <summary>
		/// Offered only when AfterShow finds a person_farm_history row for this person and farm.
		/// </summary>
		private System.Windows.Forms.RadioButton rbMove;
		private IXDARIA.Core.Controls.ixdariaGroupBox gbMove;
		/// <summary>
		/// Sizes itself to its text, and InitPanels places the return date row just below it.
		/// </summary>
		private System.Windows.Forms.Label lblMove;
		private System.Windows.Forms.Label label5;
		private IXDARIA.Core.Controls.ixdariaSeparator ixdariaSeparator1;
		/// <summary>
		/// Selects the move without registration, which FillMoveProperties stores as
		/// PersonRegistrationType.Living.
		/// </summary>
		private System.Windows.Forms.RadioButton rbMoveToLive;
		/// <summary>
		/// Departure date for the return option. It is shown under lblMove only when TempReg is
		/// set.
		/// </summary>
		private IXDARIA.Core.Controls.ixdariaDateTimePicker dtpFallDate2;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Red reminder next to dtpFallDate2, shown while no departure date is entered for a
		/// return.
		/// </summary>
		private System.Windows.Forms.Label label10;

	}
}
