/*
 * Search filter panel for operation documents: the constructor binds it to the MP_DOCS table, and
 * InitData registers how those rows join to operations, which result columns to show and the
 * document-type lookup. GetQuery turns each filled control into a column-to-condition entry and
 * hands the dictionary to MakeQuery. ResetFilter returns the controls to the empty state that
 * GetQuery treats as no condition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using IXDARIA.Core.Search;
using IXDARIA.SysaVio.MP;

namespace IXDARIA.SysaVio.MP.Objects.Search
{
    public partial class Document : SearchControl
    {
        public Document()
        {
            InitializeComponent();

            // инициализация
            ID = "IXDARIA.Search.MP.Operations.Docs";
            TableName = "MP_DOCS";
        }

        protected override void InitData()
        {
            Joins.Add("MP_OPERATION", "left join mp_docs on (mp_docs.oid = mp_operation.id)");
            Columns.Add("BOOK_LANDS_DOCUMENTS.title", "Вид документа");
            Columns.Add("mp_docs.doc_date", "Дата выдачи");
            Columns.Add("mp_docs.num", "Номер документа");

            // Supplies BOOK_LANDS_DOCUMENTS so the "Вид документа" column can show the type's
            // title instead of the raw doc_type id.
            ChildJoins.Add("left join BOOK_LANDS_DOCUMENTS on (BOOK_LANDS_DOCUMENTS.id = mp_docs.doc_type)");

            LoadBooks();

            // Runs after LoadBooks so the freshly filled combo box starts with nothing selected.
            ResetFilter();
        }

        private void LoadBooks()
        {
            FillComboBox(cboxDType, "select id,title from BOOK_LANDS_DOCUMENTS order by title");
        }


        public override string GetQuery()
        {
            Dictionary<string, string> dictWhere = new Dictionary<string, string>();

            // An index of -1 means no type is chosen, so the type is not filtered.
            if (cboxDType.SelectedIndex != -1)
            {
                dictWhere["mp_docs.doc_type"] = " = " + ((cboxDType.SelectedItem as IXDARIA.Core.Collections.CustomCollectionItem).Object).ToString();
            }
            if (tbNum.Text != string.Empty)
            {
                // Single quotes are doubled because the text goes inside an SQL literal: O'Neil
                // becomes like '%O''Neil%'.
                dictWhere["mp_docs.num"] = " like '%" + tbNum.Text.Replace("'", "''") + "%'";
            }
            // Either bound alone is enough to add a date condition; GetLessMoreDate receives both
            // values.
            if (dtpBFrom.Value != null || dtpBTo.Value != null)
            {
                dictWhere["mp_docs.doc_date"] = GetLessMoreDate(dtpBFrom.Value, dtpBTo.Value);
            }
            return MakeQuery(dictWhere, this);

        }

        public override void ResetFilter()
        {
            foreach (Control control in Controls)
            {
                // Exact type checks: a control of a derived type matches none of these branches
                // and is left as is.
                if (control.GetType() == typeof(IXDARIA.Core.Controls.ixdariaDateTimePicker))
                {
                    (control as IXDARIA.Core.Controls.ixdariaDateTimePicker).Value = null;
                }
                if (control.GetType() == typeof(IXDARIA.Core.Controls.ixdariaComboBox))
                {
                    (control as IXDARIA.Core.Controls.ixdariaComboBox).SelectedIndex = -1;
                }
                if (control.GetType() == typeof(IXDARIA.Core.Controls.ixdariaNumericTextBox))
                {
                    (control as IXDARIA.Core.Controls.ixdariaNumericTextBox).Clear();
                }
                if (control.GetType() == typeof(MaskedTextBox))
                {
                    (control as MaskedTextBox).Clear();
                }
                if (control.GetType() == typeof(TextBox))
                {
                    (control as TextBox).Clear();
                }
                if (control.GetType() == typeof(CheckedListBox))
                {
                    SetCheckStateForAll((CheckedListBox)control, false);
                }
            }
        }


    }
}
