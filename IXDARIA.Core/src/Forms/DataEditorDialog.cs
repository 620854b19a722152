using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using IXDARIA.Core.Collections;
using IXDARIA.Core.Controls;
using IXDARIA.Core.Database;

namespace IXDARIA.Core.Forms
{
    /// <summary>
    /// Диалог редактирования данных: InitData загружает, CheckData проверяет (текст ошибки или пусто),
    /// SaveData сохраняет по кнопке "ОК". Транзакцией управляет вызывающий
    /// </summary>
    public class DataEditorDialog : Form
    {
        protected ixdariaButton btOk;
        protected ixdariaButton btCancel;
        protected ixdariaSeparator separatorLine1;

        public DataEditorDialog()
        {
            btOk = new ixdariaButton();
            btCancel = new ixdariaButton();
            separatorLine1 = new ixdariaSeparator();
            SuspendLayout();
            separatorLine1.Location = new Point(6, 228);
            separatorLine1.Size = new Size(372, 2);
            separatorLine1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            btOk.Text = "ОК";
            btOk.Size = new Size(75, 25);
            btOk.Location = new Point(222, 236);
            btOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btOk.Click += (s, e) => OkClick();
            btCancel.Text = "Отмена";
            btCancel.Size = new Size(75, 25);
            btCancel.Location = new Point(303, 236);
            btCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(separatorLine1);
            Controls.Add(btOk);
            Controls.Add(btCancel);
            CancelButton = btCancel;
            ClientSize = new Size(384, 268);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Parameters = new ParameterCollection();
            ShowForm = true;
            ResumeLayout(false);
        }

        public FbDatabase Database { get; set; }

        public ParameterCollection Parameters { get; set; }

        /// <summary>
        /// Редактируемый объект (например, строка таблицы), читается в InitData
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// false (устанавливается в InitData) - данные сохраняются без показа диалога
        /// </summary>
        public bool ShowForm { get; set; }

        /// <summary>
        /// true, если данные сохранены
        /// </summary>
        public bool Run(params object[] Params)
        {
            ShowForm = true;
            if (!InitData(Params))
                return false;
            if (!ShowForm)
            {
                SaveData();
                return true;
            }
            // окно по центру вызвавшего (CenterParent): Mono без явного владельца ставит диалог в угол экрана;
            // без оконного менеджера (Xvfb) активного окна нет - владелец последнее открытое окно
            Form owner = ActiveForm ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this && f.TopLevel && f.Visible);
            return ControlsService.ShowDialogOwned(this, owner) == DialogResult.OK;
        }

        protected virtual bool InitData(params object[] Params)
        {
            return true;
        }

        /// <summary>
        /// Переносит введенные значения в источники данных
        /// </summary>
        protected virtual void SaveData()
        {
            ValidateChildren();
        }

        public virtual string CheckData()
        {
            return string.Empty;
        }

        /// <summary>
        /// Предупреждения перед сохранением; false - остаться в диалоге
        /// </summary>
        public virtual bool CheckWarnings()
        {
            return true;
        }

        /// <summary>
        /// true - перед сохранением запрашивается подтверждение
        /// </summary>
        public virtual bool WarningFlag()
        {
            return false;
        }

        public void OkClick()
        {
            Validate();
            string error = CheckData();
            if (!string.IsNullOrEmpty(error))
            {
                MessageBox.Show(error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CheckWarnings())
                return;
            if (WarningFlag() && MessageBox.Show("Сохранить изменения?", "Подтверждение",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            SaveData();
            DialogResult = DialogResult.OK;
        }
    }
}
