/*
 * Base panel for a table filter that subclasses extend by overriding InitFilter, GetFilter,
 * ClearFilter and the owner hooks. FbConnect must be called first: it stores the database, enables
 * formatting on every binding in the control tree, then runs InitFilter. Setting Visible to true
 * through this type hides every sibling filter and raises DoShowFilter, so only one filter in a
 * parent shows at a time. Filter values come back as strings, with "NULL" standing for no value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using IXDARIA.Core.Database;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.MP.Filter
{
	/// <summary>
	/// UserControl элемент фильтра таблицы.
	/// </summary>
	public class AbstractFilter : System.Windows.Forms.UserControl
	{
		protected FbDatabase Database;

		private System.ComponentModel.IContainer components;

		public AbstractFilter()
		{
			InitializeComponent();
		}

		#region Virtual Methods

		public void FbConnect(FbDatabase database)
		{
			this.Database = database;
			this.BackColor = System.Drawing.Color.Transparent;
			// Mono's Binding constructor drops formattingEnabled, which the designer sets on every filter binding.
			EnableFormatting(this);
			// InitFilter runs last, so subclasses can already use Database and bindings that have
			// formatting on.
			this.InitFilter();
		}

		/// <summary>
		/// Recurses depth-first, so bindings on nested controls are reached too, not just direct
		/// children.
		/// </summary>
		internal static void EnableFormatting(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				foreach (Binding b in c.DataBindings)
					b.FormattingEnabled = true;
				EnableFormatting(c);
			}
		}

		///<summary>Инициализация фильтра.</summary>
		protected virtual void InitFilter()
		{
		}

		///<summary>Возвращение конструкции фильтра.</summary>
		public virtual string GetFilter()
		{
			return "NULL";
		}

		public virtual string GetSharedFilter()
		{
			return "NULL";
		}

		public virtual void SetSharedFilter(string sharedFilter, TreeNode addressItem)
		{
		}

		public virtual TreeNode GetAddressItem()
		{
			return null;
		}

		public virtual void ClearFilter()
		{
		}

		#endregion

		///<summary>Возвращение конструкции фильтра.</summary>
		protected string GetFilter(DataRow row, params string[] fields)
		{
			StringBuilder sb = new StringBuilder();

			// A missing row yields the same "NULL" as the default GetFilter.
			if (row == null) return "NULL";

			bool first = true;
			foreach (string field in fields)
			{
				// Values are joined by newlines with no trailing separator: fields "A","B" with
				// A="x" (non-unique) and B=5 (unique) give "'x'\n5".
				if (!first) sb.Append("\n");
				first = false;
				// Non-unique columns are quoted; unique columns are written as-is.
				sb.Append(GetValue(row[field], !row.Table.Columns[field].Unique));
			}
			return sb.ToString();
		}

		protected void VisibleChanged()
		{
			Control parent = this.Parent;

			if (parent == null) return;

			// This control is hidden too; the setter then sets base.Visible afterwards, leaving it
			// as the only visible filter.
			foreach (Control c in parent.Controls)
				if (c is AbstractFilter) c.Visible = false;

			if (DoShowFilter != null) DoShowFilter(this, EventArgs.Empty);
		}

		public bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				// Siblings are hidden before this control is shown.
				if (value == true) VisibleChanged();
				base.Visible = value;
			}
		}

		#region События для фильтра

		///<summary>Событие нажатия кнопки 'Найти'</summary>
		public event EventHandler DoAcceptFilter;

		///<summary>Событие выбора фильтра</summary>
		public event EventHandler DoShowFilter;

		protected void OnAcceptFilter()
		{
			if (DoAcceptFilter != null) DoAcceptFilter(this, EventArgs.Empty);
		}

		protected void OnClearFilter()
		{
			WaitForm.Show("Очистка параметров фильтра...");
			ClearFilter();
			WaitForm.Close();
		}

		protected string GetValue(object val, bool eq)
		{
			// Null and empty text both map to "NULL".
			if (val == null) return "NULL";
			if (string.Empty.Equals(val.ToString())) return "NULL";
			if (DBNull.Value.Equals(val.ToString()))	return "NULL";
			// Single quotes are doubled: O'Neil becomes 'O''Neil'. With eq false, 42 stays 42 with
			// no quotes.
			if (eq) return "'" + val.ToString().Replace("'", "''") + "'";
			return val.ToString();
		}
		#endregion

		#region Собственник

		public event SelectFilter OwnerSelect;
		public event ClearFilter OwnerClear;

		/// <summary>
		/// The sender is passed explicitly, so a filter can raise the event on behalf of another.
		/// </summary>
		internal void DoOwnerSelectFilter(AbstractFilter f, object id, int isJur)
		{
			if (OwnerSelect != null) OwnerSelect(f, id, isJur);
		}

		internal void DoOwnerClearFilter(AbstractFilter f)
		{
			if (OwnerClear != null) OwnerClear(f);
		}

		internal virtual void SetOwner(object id, int isJur) { }
		internal virtual void ClearOwner() { }

		#endregion

		public virtual bool LoadChildObjects()
		{
			return false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AbstractFilter
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.Name = "AbstractFilter";
			this.Size = new System.Drawing.Size(190, 405);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
