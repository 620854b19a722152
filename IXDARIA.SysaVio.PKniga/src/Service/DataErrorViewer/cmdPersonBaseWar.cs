/*
 * Edit and double-click open the resident module for the current row's resident instead of its
 * farm, using the tree chosen by the WAR postfix.
 */
using System;
using System.Data;
using IXDARIA.Core;
using IXDARIA.Core.Kernel;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Основа компонентов поиска ошибок воинского учета: строка открывает карточку жителя.
    /// </summary>
    public class cmdPersonBaseWar : cmdPersonBase
    {
        public cmdPersonBaseWar()
        {
            btEdit.Text = "Житель";
        }

        protected override void EditCurrent()
        {
            DataRow row = CurrentRow;
            // Unlike the base, a row is not skipped when it lacks a farm ID.
            if (row == null) return;
            var m = SystemManager.Instance.GetModule("IXDARIA.PKniga.Person.Main");
            m.Parameters["AddressItemID"] = this.ComponentContainer.Parameters["AddressItemID"];
            m.Parameters["TreePostfix"] = "WAR";
            m.Run(EditFlag.Edit, row[PersonColumn]);
        }
    }
}
