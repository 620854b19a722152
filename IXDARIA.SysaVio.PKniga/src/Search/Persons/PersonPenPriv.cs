/*
 * Adds a person search panel that filters by pension, privileges and services, supplying its table
 * joins and report columns to the shared search. InitData registers the joins and columns, loads
 * the lists from the reference tables and then clears the filter. GetQuery turns each filled
 * control into one condition keyed by column and hands them to MakeQuery. The link label's Tag
 * holds "and" or "or": the click handler flips it, and GetQuery reads it to combine the checked
 * privileges.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDARIA.Core.Search;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Collections;

namespace IXDARIA.SysaVio.PKniga.Search.Persons
{
    public partial class PersonPenPriv : SearchControl
    {
        public PersonPenPriv()
        {
            InitializeComponent();
            ID = "IXDARIA.Search.Persons.PenPriv";
        }

        protected override void InitData()
        {
            // Присоединения таблиц
            ChildJoins.Add("left join person_pension on (person_pension.person_id = persons.id)");
            ChildJoins.Add("left join book_pensions on (book_pensions.id = person_pension.type_id)");
            ChildJoins.Add("left join book_pension_documents on (book_pension_documents.id = person_pension.doc_type)");
            // All joins are left joins, so persons without a pension, privilege or service still
            // appear. Because several child tables join at once, a person with 2 privileges and 3
            // services yields 2 × 3 = 6 rows.
            ChildJoins.Add("left join person_privilege on (person_privilege.person_id = persons.id)");
            ChildJoins.Add("left join book_privileges on (book_privileges.id = person_privilege.privilege_id)");
            ChildJoins.Add("left join person_service on (person_service.person_id = persons.id)");
            ChildJoins.Add("left join book_services on (book_services.id = person_service.service_id)");
            ChildJoins.Add("left join BOOK_PRIVILEGE_DOCS on (BOOK_PRIVILEGE_DOCS.id = person_privilege.DOC_TYPE)");

            // Поля отчета
            Columns.Add("book_pensions.title", "Вид пенсии");
            // Concatenating with NULL gives NULL, so each part has its own coalesce and a missing
            // part becomes empty: title "A", no seria and number 15 give "A №15".
            Columns.Add("coalesce(book_pension_documents.title||' ','')||" +
                "coalesce(person_pension.seria||' ','')||" +
                "coalesce('№'||person_pension.number,'')", "Документ о пенсии");
            Columns.Add("person_pension.pension_date", "Дата выхода на пенсию");
            Columns.Add("book_privileges.title", "Вид льготы");
            Columns.Add("coalesce(BOOK_PRIVILEGE_DOCS.title||' ','')||" +
                "coalesce(person_privilege.seria||' ','')||" +
                "coalesce('№'||person_privilege.number,'')", "Документ о льготе");
            Columns.Add("person_privilege.privilege_date", "Дата льготы");
            Columns.Add("person_service.service_date", "Дата услуги");
            Columns.Add("book_services.title", "Вид услуги");

            // Заполнить комбики
            FillComboBox(cboxPension, "select id, title from book_pensions order by title");
            FillComboBox(cboxServices, "select id,title from BOOK_services order by title");
            FillCLB(clbPriv, "select id,title from BOOK_privileges order by title");

            // Called last, so the panel starts with no condition chosen.
            ResetFilter();
        }

        public override string GetQuery()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // Index -1 means nothing was chosen, so no condition is added. Otherwise the item's
            // Object goes straight into the SQL text: 5 gives " = 5".
            if (cboxPension.SelectedIndex != -1)
            {
                CustomCollectionItem cItem = (CustomCollectionItem)cboxPension.SelectedItem;
                parameters["person_pension.type_id"] = " = " + cItem.Object.ToString();
            }
            // One bound is enough to add a condition; the empty one is passed on as null.
            if ((dtpPenFrom.Value != null) || (dtpPenTo.Value != null))
            {
                parameters["person_pension.pension_date"] = GetLessMoreDate(dtpPenFrom.Value, dtpPenTo.Value);
            }
            if (cboxServices.SelectedIndex != -1)
            {
                CustomCollectionItem cItem = (CustomCollectionItem)cboxServices.SelectedItem;
                parameters["person_service.service_id"] = " = " + cItem.Object.ToString();
            }
            if ((dtpServFrom.Value != null) || (dtpServTo.Value != null))
            {
                parameters["person_service.service_date"] = GetLessMoreDate(dtpServFrom.Value, dtpServTo.Value);
            }
            if (clbPriv.CheckedItems.Count > 0)
            {
                Dictionary<string, string> parameters1 = new Dictionary<string, string>();
                // The AND form needs a subquery because each joined row carries only one
                // privilege_id. Requiring ids 3 and 7 both to equal that column could never match
                // a single row.
                foreach (CustomCollectionItem cItem in clbPriv.CheckedItems)
                {
                    // Each checked id becomes the key and the column the value, so each term reads
                    // "id = person_privilege.privilege_id", or with AND, tests the id against all
                    // privileges of the person. The dictionary also keeps one entry
                    // per id even if it is checked twice.
                    parameters1[cItem.Object.ToString()] = btl.Tag.ToString() == "and"
                        ? " in (select pp.privilege_id from person_privilege pp where pp.person_id = persons.id)"
                        : " = person_privilege.privilege_id";
                }
                // The whole group becomes one parenthesised key with an empty value, so its inner
                // AND/OR terms stay grouped inside the outer query.
                parameters["(" + MakeQuery(parameters1, btl.Tag.ToString(), this) + ")"] = "";
            }
            return MakeQuery(parameters, this);
        }

        private void btl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel btl = (LinkLabel)sender;
            // Any Tag other than "and" switches to "and", so the label always ends in one of the
            // two values GetQuery tests.
            if (btl.Tag.ToString() == "and")
            {
                btl.Tag = "or";
                btl.Text = "[ ИЛИ ]";
            }
            else
            {
                btl.Tag = "and";
                btl.Text = "[ И ]";
            }
        }

        public override void ResetFilter()
        {
            // Only direct children are visited, and types are compared exactly, so subclasses
            // would be skipped. The CheckedListBox is not a CheckBox, hence the separate call
            // below.
            foreach (Control control in Controls)
            {
                if (control.GetType() == typeof(ixdariaComboBox)) (control as ixdariaComboBox).Clear();
                if (control.GetType() == typeof(ixdariaDateTimePicker)) (control as ixdariaDateTimePicker).Value = null;
                if (control.GetType() == typeof(CheckBox)) (control as CheckBox).Checked = false;
            }
            SetCheckStateForAll(clbPriv, false);
        }
    }
}
