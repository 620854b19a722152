/*
 * Opens the operation card module IXDARIA.MP.Properties for create, edit and delete, handing it
 * the operation's database and object table through the module's Parameters before Run. After Run
 * returns, OkResult decides LastEditableId: the affected id on success, otherwise -1.
 */
using IXDARIA.Core;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Operations;

namespace IXDARIA.SysaVio.MP.Operations
{
    public class StandartOperation : AbstractOperation
    {
        /// <summary>
        /// This tree name is passed to the card, which uses it to find its navigation tree file.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.TreeName = "MP.Operations.Standart";
        }

        /// <summary>
        /// Passes null as the id because the card creates the record; AfterCreate gets the new id
        /// only when the card reports OkResult.
        /// </summary>
        protected override void OnCreate()
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Properties");
            module.Parameters["ParentDatabase"] = this.Database;
            module.Parameters["TableName"] = this.ObjectTable;
            
            module.Run(null, EditFlag.New, this.TreeName, this);
            if ((bool)module.Parameters["OkResult"])
            {
                this.AfterCreate((int) module.Parameters["ID"]);
                this.LastEditableId = (int)module.Parameters["ID"];
            }
            else
                this.LastEditableId = -1;
        }

        /// <summary>
        /// Empty hook for subclasses, called with the new record id after a confirmed create.
        /// </summary>
        protected virtual void AfterCreate (int oid)
        {
        }

        protected override void OnEdit(int id)
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Properties");
            module.Parameters["ParentDatabase"] = this.Database;
            module.Parameters["TableName"] = this.ObjectTable;

            module.Run(id, EditFlag.Edit, this.TreeName, this);
            if ((bool)module.Parameters["OkResult"])
                this.LastEditableId = id;
            else
                this.LastEditableId = -1;
        }

        /// <summary>
        /// The card deletes without opening a window and sets OkResult true itself before deleting.
        /// </summary>
        protected override void OnDelete(int id)
        {
            IModule module = SystemManager.Instance.GetModule("IXDARIA.MP.Properties");
            module.Parameters["ParentDatabase"] = this.Database;
            module.Parameters["TableName"] = this.ObjectTable;

            module.Run(id, EditFlag.Delete, this.TreeName, this);
            if ((bool)module.Parameters["OkResult"])
                this.LastEditableId = id;
            else
                this.LastEditableId = -1;
        }

    }
}
