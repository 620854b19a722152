/*
 * Opens one of several reference-book editors, picked by name, on a Firebird connection and
 * transaction shared with the caller. Run stores the database and looks up a handler in a table
 * built by the constructor, so every handler relies on Run having set Database first. Each handler
 * shows a modal form. Most commit with retaining when the form returns OK and roll back otherwise,
 * while the lookup-only handlers always roll back. Some handlers build an FbDataAdapter with their
 * own SQL and hand it to a generic tree editor instead of using a dedicated form.
 */
using System.Collections.Generic;
using System.Data;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using FirebirdSql.Data.FirebirdClient;
using IXDARIA.Books.Lands;
using System.Windows.Forms;
using IXDARIA.Books.PKniga;

namespace IXDARIA.Books.MP
{
	[Module("IXDARIA.References.Books")]
	public class Books : Module
	{
		/// <summary>
		/// Maps the key a caller passes to its handler. It is filled once in the constructor, and
		/// Add would throw ArgumentException on a repeated key.
		/// </summary>
		private Dictionary<string, RunDelegate> runs;

		public Books()
		{
			_Name = "IXDARIA.References.Books";
			runs = new Dictionary<string, RunDelegate>();
			// Keys need not match handler names ("LandsFunctions" runs RunBookFunctions). Lookup
			// uses the default comparer, so keys are case-sensitive.
			runs.Add("CadastreCostAndZones", RunCadastreCostAndZones);
			runs.Add("LandsFunctions", RunBookFunctions);
			runs.Add("LandsCategories", RunBookCategories);
			runs.Add("Banks", RunBookBanks);
			runs.Add("KBK", RunBookKBK);
			runs.Add("PayRecipient", RunPayRecipient);
			runs.Add("BookFines", RunFineBook);
			runs.Add("PKniga.PKnigaBooks", RunPknigaBooks);
			runs.Add("PKniga.OKVED", RunPknigaOKVED);
			runs.Add("PKniga.Appointment", RunPknigaAppointment);
			runs.Add("PKniga.Cars", RunPKnigaCars);
			runs.Add("PKniga.Education", RunPknigaEdu);
			runs.Add("PKniga.HousingCategory", RunPknigaCategory);
			runs.Add("PKniga.RegJournal", RunRegJournal);
            runs.Add("All.OfficialSpec", RunOfficialSpec);
            runs.Add("MovablesCategories", RunMovablesCategories);
		}


		/// <summary>
		/// Left empty because Run does all setup on each call.
		/// </summary>
		public override void InitModule(params object[] Parameters)
		{
		}

		/// <summary>
		/// Parameters[0] must be an FbDatabase, or the cast throws InvalidCastException.
		/// Parameters[1] is turned into the lookup key with ToString.
		/// </summary>
		public override void Run(params object[] Parameters)
		{
			Database = (FbDatabase)Parameters[0];

			// The Dictionary indexer throws KeyNotFoundException for an unknown key, so an unknown
			// name fails here rather than reaching the null check.
			RunDelegate rd = runs[Parameters[1].ToString()];
			if (rd != null)
				rd();
		}

		private void RunCadastreCostAndZones()
		{
			// The flag is true whenever the named parameter is present at all, whatever its value.
			fmCadastreCost frm = new fmCadastreCost(Database.Connection, Database.Transaction, Parameters["CadastreCostNoDelete"] != null);

			// The form works in the shared transaction, so its edits are kept only on OK. Any
			// other result, including closing the window, rolls them back.
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();

			// A form shown with ShowDialog is not disposed when it closes, so it is released here.
			frm.Dispose();
		}

		private void RunFineBook()
		{
			fmFines frm = new fmFines(Database.Connection, Database.Transaction);
			
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();

			frm.Dispose();
		}

		private void RunBookFunctions()
		{
			FbDataAdapter fda = new FbDataAdapter();

			// The alias makes the adapter's columns "id" and "title", which are the source columns
			// the parameters below read.
			fda.SelectCommand = new FbCommand("select id_code as id, title from book_lands_functions order by id_code", Database.Connection, Database.Transaction);
			fda.UpdateCommand = new FbCommand("UPDATE BOOK_LANDS_FUNCTIONS SET ID_CODE = @p1, TITLE = @p2 WHERE ((ID_CODE = @p3))", Database.Connection, Database.Transaction);
			fda.UpdateCommand.Parameters.Add(new FbParameter("@p1", FbDbType.VarChar, 50, "id"));
			fda.UpdateCommand.Parameters["@p1"].SourceVersion = DataRowVersion.Current;
			fda.UpdateCommand.Parameters.Add(new FbParameter("@p2", FbDbType.VarChar, 1000, "title"));
			fda.UpdateCommand.Parameters["@p2"].SourceVersion = DataRowVersion.Current;
			fda.UpdateCommand.Parameters.Add(new FbParameter("@p3", FbDbType.VarChar, 50, "id"));
			// The WHERE key takes the row's original value, so an edited code still finds its row:
			// changing "0101" to "0102" runs SET ID_CODE='0102' WHERE ID_CODE='0101'.
			fda.UpdateCommand.Parameters["@p3"].SourceVersion = DataRowVersion.Original;
			fda.DeleteCommand = new FbCommand("DELETE FROM BOOK_LANDS_FUNCTIONS WHERE ((ID_CODE = @p1))", Database.Connection, Database.Transaction);
			fda.DeleteCommand.Parameters.Add(new FbParameter("@p1", FbDbType.VarChar, 50, "id"));
			// A deleted DataRow has no Current version, so the key must come from Original.
			fda.DeleteCommand.Parameters["@p1"].SourceVersion = DataRowVersion.Original;
			fda.InsertCommand = new FbCommand("INSERT INTO BOOK_LANDS_FUNCTIONS (ID_CODE, TITLE) VALUES (@p1, @p2)", Database.Connection, Database.Transaction);
			fda.InsertCommand.Parameters.Add(new FbParameter("@p1", FbDbType.VarChar, 50, "id"));
			fda.InsertCommand.Parameters["@p1"].SourceVersion = DataRowVersion.Current;
			fda.InsertCommand.Parameters.Add(new FbParameter("@p2", FbDbType.VarChar, 1000, "title"));
			fda.InsertCommand.Parameters["@p2"].SourceVersion = DataRowVersion.Current;

			// Every command on the adapter carries Database.Transaction, so whatever the form
			// writes through it is settled by the commit or rollback below.
			fmTreeBookEdit frm = new fmTreeBookEdit("Справочник \"Разрешенное использование(назначение)\"", "0000|000", fda, "Разрешенное использование", false);

			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();

			frm.Dispose();
		}

		private void RunBookCategories()
		{
			FbDataAdapter fda = new FbDataAdapter();

			// Only a select command is set, so this adapter can read the categories but has no
			// commands to write changes back.
			fda.SelectCommand = new FbCommand("select id as id, title from book_lands_categories order by id", Database.Connection, Database.Transaction);

			fmTreeBookEdit frm = new fmTreeBookEdit("Справочник \"Категории земель\"", "000000|000000", fda, "Категория", false);

			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();

			frm.Dispose();
		}

		private void RunBookBanks()
		{
			// Same commit-on-OK pattern as above.
			fmBanks frm = new fmBanks(Database.Connection, Database.Transaction);
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();
		}

		private void RunBookKBK()
		{
			fmBookKBK frm = new fmBookKBK(Database.Connection, Database.Transaction);
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();
		}

		private void RunPayRecipient()
		{
			fmPayRecipients frm = new fmPayRecipients(Database.Connection, Database.Transaction);
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();
		}

		private void RunPknigaBooks()
		{
			fmPKnigaBooks frm = new fmPKnigaBooks(Database.Connection, Database.Transaction);
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();			
		}

        private void RunOfficialSpec()
        {
            fmOfficialSpec frm = new fmOfficialSpec(Database.Connection, Database.Transaction);
            if (frm.ShowDialog() == DialogResult.OK)
                Database.CommitRetaining();
            else
                Database.RollbackRetaining();
        }

		/// <summary>
		/// The dialog result is ignored and the transaction is always rolled back, so nothing this
		/// form does in the shared transaction is kept. The three handlers that follow behave the
		/// same way.
		/// </summary>
		private void RunPknigaOKVED()
		{
			fmOKVED frm = new fmOKVED(Database.Connection, Database.Transaction);
			frm.ShowDialog();
			Database.RollbackRetaining();
		}

		private void RunPknigaAppointment()
		{
			fmAppointment frm = new fmAppointment(Database.Connection, Database.Transaction);
			frm.ShowDialog();
			Database.RollbackRetaining();
		}

		private void RunPknigaEdu()
		{
			fmEducation frm = new fmEducation(Database.Connection, Database.Transaction);
			frm.ShowDialog();
			Database.RollbackRetaining();
		}
		private void RunPknigaCategory()
		{
			fmBookEquipCategory frm = new fmBookEquipCategory(Database.Connection, Database.Transaction);
            frm.ShowDialog();
            Database.RollbackRetaining();           
		}
		private void RunRegJournal()
		{
			// This form gets the whole FbDatabase rather than a connection and transaction. Commit
			// or rollback still follows its result here. From a farm card it gets the farm and its title.
			fmRegistrationJournal frm = new fmRegistrationJournal(Database, Parameters["FarmID"], Parameters["Title"]);
			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();
		}

		private void RunPKnigaCars()
		{
			FbDataAdapter fda = new FbDataAdapter();

			// As with land categories, only a select command is set.
			fda.SelectCommand = new FbCommand("select id as id, title from book_cars order by id", Database.Connection, Database.Transaction);

			fmTreeBookEdit frm = new fmTreeBookEdit("Справочник \"Технические средства\"", "00|0000", fda, "Технические средства", false);

			if (frm.ShowDialog() == DialogResult.OK)
				Database.CommitRetaining();
			else
				Database.RollbackRetaining();

			frm.Dispose();
		}

        private void RunMovablesCategories()
        {
            FbDataAdapter fda = new FbDataAdapter();

            // NAME is aliased to TITLE, so the adapter's columns are ID and TITLE, which the
            // update and insert parameters read.
            fda.SelectCommand = new FbCommand(@"SELECT ID, NAME AS TITLE FROM MP_BOOK_CATEGORIES ORDER BY ID", Database.Connection, Database.Transaction);

            fda.UpdateCommand = new FbCommand(@"UPDATE MP_BOOK_CATEGORIES SET ID = @p1, " +
                                               "NAME = @p2 " +
                                               "WHERE (ID = @p3)", Database.Connection, Database.Transaction);
            fda.UpdateCommand.Parameters.Add(new FbParameter("@p1", FbDbType.VarChar, 50, "ID"));
            fda.UpdateCommand.Parameters["@p1"].SourceVersion = DataRowVersion.Current;
            fda.UpdateCommand.Parameters.Add(new FbParameter("@p2", FbDbType.VarChar, 1000, "TITLE"));
            fda.UpdateCommand.Parameters["@p2"].SourceVersion = DataRowVersion.Current;
            fda.UpdateCommand.Parameters.Add(new FbParameter("@p3", FbDbType.VarChar, 50, "ID"));
            // As in RunBookFunctions, the original ID locates the row even when the ID itself was
            // edited.
            fda.UpdateCommand.Parameters["@p3"].SourceVersion = DataRowVersion.Original;

            fda.DeleteCommand = new FbCommand(@"DELETE FROM MP_BOOK_CATEGORIES WHERE ((ID = @p1))", Database.Connection, Database.Transaction);
            fda.DeleteCommand.Parameters.Add(new FbParameter("@p1", FbDbType.VarChar, 50, "id"));
            fda.DeleteCommand.Parameters["@p1"].SourceVersion = DataRowVersion.Original;

            fda.InsertCommand = new FbCommand(@"INSERT INTO MP_BOOK_CATEGORIES (ID, NAME) VALUES(@p1, @p2)", Database.Connection, Database.Transaction);
            fda.InsertCommand.Parameters.Add(new FbParameter("@p1", FbDbType.VarChar, 50, "ID"));
            fda.InsertCommand.Parameters["@p1"].SourceVersion = DataRowVersion.Current;
            fda.InsertCommand.Parameters.Add(new FbParameter("@p2", FbDbType.VarChar, 1000, "TITLE"));
            fda.InsertCommand.Parameters["@p2"].SourceVersion = DataRowVersion.Current;

            // Unlike the other tree editors, the last argument here is true.
            fmTreeBookEdit frm = new fmTreeBookEdit("Справочник \"Разделы и группы прочего движимого имущества\"", "000|000", fda, "Разделы и группы прочего движимого имущества", true);

            if (frm.ShowDialog() == DialogResult.OK)
                Database.CommitRetaining();
            else
                Database.RollbackRetaining();

            frm.Dispose();
        }

        /// <summary>
        /// Parameterless, so handlers take no arguments. They read Database, set by Run, and the
        /// module's named Parameters.
        /// </summary>
        private delegate void RunDelegate();
	}
}
