/*
 * Builds and runs the farm shift wizard. One FarmShiftObject goes into the engine parameters under
 * "Props" for the pages to fill and for the finish page to execute.
 */
using System.Windows.Forms;
using IXDARIA.Core.Database;
using IXDARIA.Core.WizardEngine;

namespace IXDARIA.SysaVio.PKniga.FormsShifts
{
    public class FarmShiftWizard
    {
        FbDatabase Database;
        public WizardEngine we;

        public FarmShiftWizard(FbDatabase db)
        {
            this.Database = db;
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; any other result, such as cancel,
        /// gives false. Only FarmId is set up front.
        /// </summary>
        public bool Shift(object farmID, object startId)
        {
            we = new WizardEngine("Мастер перемещения хозяйства");
            we.Database = this.Database;

            // create object
            we.Parameters["Props"] = new FarmShiftObject()
            {
                FarmId = farmID,
            };
            we.Parameters["StartID"] = startId;

            // Pages link by page name (NextPageName), so the order here need not match the flow;
            // for example, wpShiftOther names the finish page as its next one.
            we.AddPage(new wpShiftSelect());          // Шаг 2.2. Выбор причины закрытия
            we.AddPage(new wpShiftOther());           // Шаг 2.3.1. Другие причины
            we.AddPage(new wpShiftCrossOver());       // Шаг 2.3.2. Закрытие с совместным проживанием
            we.AddPage(new wpShiftCross());           // Шаг 2.3.3. Перерегистрация в другую местность
            we.AddPage(new wpShiftConcat());          // Шаг 2.3.4. Присоединение к основному
            we.AddPage(new wpShiftSplit());           // Шаг 2.3.5. Выделение
            we.AddPage(new wpShiftFinish());          // Шаг 2.3.6. Завершение операции 
            
            we.ShowNavigation = false;
            we.IsWide = false;
            if (we.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            return true;
        }
    }
}
