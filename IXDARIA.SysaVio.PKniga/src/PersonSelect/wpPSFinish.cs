/*
 * Final wizard page that runs once shown. It takes the PersonMovementData stored under MoveProps,
 * runs PersonMovementService.Move on it with the page's Database, stores Move's result back under
 * the same key and advances the wizard.
 */
using System.Drawing;
using System.Windows.Forms;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.PersonSelect
{
    /// <summary>
    /// Последняя страница мастера добавления жителя: выполняет перемещение по MoveProps и
    /// возвращает реквизиты (с ИД созданного жителя) в MoveProps.
    /// </summary>
    public class wpPSFinish : WizardPage
    {
        private Label lblTitle;

        public wpPSFinish()
        {
            _PageName = "PKniga.PersonSelect.Finish";
            Text = "Завершение";
            HeaderComment = "";
            IsLastPage = true;
            Size = new Size(570, 400);
            lblTitle = new Label { Location = new Point(10, 10), AutoSize = true, Font = new Font("Tahoma", 12F) };
            Controls.Add(lblTitle);
        }

        public override void AfterShow()
        {
            lblTitle.Text = "Выполняется добавление жителя. Пожалуйста подождите...";
            // Lets the waiting text repaint before Move blocks the UI thread.
            Application.DoEvents();
            PersonMovementData data = (PersonMovementData)Engine.Parameters["MoveProps"];
            // MoveProps now holds Move's return value in place of the input data, so later readers
            // get the result.
            Engine.Parameters["MoveProps"] = new PersonMovementService(Database).Move(data);
            lblTitle.Text = "Житель добавлен в хозяйство.";
            Engine.Next();
        }
    }
}
