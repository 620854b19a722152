/*
 * Offers to mark an object as municipal property and, if the user agrees, writes the mark. Run
 * first reads the current flag, then checks two conditions: the object's operation-type dates (28
 * and 29) relative to today, and whether a juridical person matching a configured owner is on a
 * current operation. It then shows a Yes/No dialog and writes MUNICIPAL=1 only on Yes. Queries go
 * through the inherited command and the Database helper, and Run returns true on every path.
 */
using System;
using System.Windows.Forms;

namespace IXDARIA.SysaVio.MP.Operations.Controls.Elements
{
    internal class SetMunicipalFlag : AbstractOperationControl
    {
        public override bool Run()
        {
            bool flagChecked = this.getFlagChecked();
            bool include = this.GetIncludanceToRegister();
            bool jurOwnersExist = getJurOwnersExist();

            // Because && short-circuits, the dialog appears only when the flag is clear and at
            // least one condition holds.
            if (!flagChecked && (jurOwnersExist || include) && showWarningResult())
            {
                SetFlag();
            }
            return true;
        }

        private bool GetIncludanceToRegister()
        {
            // Returns one row when the newest type 28 operation began on or before today (none
            // defaults to 1950) and the newest type 29 operation is absent or begins after today.
            // The LEFT JOIN on 1=1 pairs the two single-row subqueries.
            command.CommandText = string.Format(@"
                SELECT count(op1.ID)
                    FROM (SELECT FIRST 1 ID, BEGIN_DATE
                        FROM MP_OPERATION
                            WHERE (GID = {0} AND OPER_TYPE = 28) ORDER BY BEGIN_DATE DESC) op1
                    LEFT JOIN (SELECT FIRST 1 ID, BEGIN_DATE as END_DATE
                               FROM MP_OPERATION
                               WHERE (GID = {0} AND OPER_TYPE = 29) ORDER BY BEGIN_DATE DESC) op2 ON (1=1)
                WHERE COALESCE(op1.BEGIN_DATE, CAST('01.01.1950' AS DATE)) <= '{1}' AND (op2.ID IS NULL
                or (OP2.ID IS NOT NULL AND op2.END_DATE > '{1}'))", ObjectID.Value.ToString(), DateTime.Today.ToShortDateString());
            return Convert.ToInt32(command.ExecuteScalar()) > 0;
        }

        private bool getFlagChecked()
        {
            // A missing object id is treated as already flagged.
            if (!ObjectID.HasValue)
                return true;
            command.CommandText = "SELECT FIRST 1 MUNICIPAL FROM MP_GENERAL WHERE ID = " + ObjectID.Value.ToString();

            bool flagChecked;

            try
            {
                var result = command.ExecuteScalar();
                // Only a stored 1 counts as set. A failing query or a value that cannot convert
                // lands in the catch and reads as unset.
                flagChecked = Convert.ToInt32(1).Equals(Convert.ToInt32(result));
            }
            catch
            {
                flagChecked = false;
            }
            return flagChecked;
        }

        private bool getJurOwnersExist()
        {
			// Finds the newest operation of category 1 or 8 whose dates cover today, with open
			// ends defaulting to 1900 and 3000. Its ID feeds the next query.
			var o_types = Database.ExecuteSQLScalar(
				string.Format(@"
							  SELECT FIRST 1 o.ID
							  FROM MP_OPERATION o
								INNER JOIN MP_BOOK_OPERATION b ON o.OPER_TYPE = b.ID
							  WHERE o.GID = {0}
								AND CURRENT_DATE BETWEEN COALESCE(o.BEGIN_DATE, '1900-01-01') AND COALESCE(o.END_DATE, '3000-01-01')
								AND b.CATEGORY_ID IN (1, 8)
							  ORDER BY o.BEGIN_DATE DESC
							",
				ObjectID.Value));
			if (o_types == null) return false;

			// Counts juridical persons on that operation whose PID equals the IXDARIA.MP.OWNER
			// setting converted to a number, or '0' when conversion yields nothing.
			var result = Database.ExecuteSQLScalar(
				string.Format(@"
							  SELECT COUNT(p.ID)
							  FROM MP_OPERATION_PERSON p
							  WHERE p.OID = {0}
							  AND p.ISJUR = 1
							  AND p.PID =
							  (
								 SELECT coalesce((select num from strnum_to_int(s.val)),'0') from  APP_SETTINGS s
								WHERE s.ID = 'IXDARIA.MP.OWNER'
							  )
							",
				o_types));
            if (result == null)
                return false;

			// Any count other than "0" means such an owner exists.
			return !"0".Equals(result.ToString());
        }

		private bool showWarningResult()
        {
            DialogResult result = MessageBox.Show("Установить отметку о том, что объект является муниципальным имуществом",
                                                  "Объект муниципального имущества?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return result == DialogResult.Yes;
        }

        private void SetFlag()
        {
            command.CommandText = "UPDATE MP_GENERAL SET MUNICIPAL=1 WHERE ID = " + ObjectID.Value.ToString();

            // Update errors are swallowed, so Run still returns true.
            try
            {
                command.ExecuteNonQuery();
            }
            catch { }
        }
    }
}
