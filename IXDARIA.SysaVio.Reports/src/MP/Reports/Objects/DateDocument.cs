/*
 * Holds a document date and whether one was supplied: the parameterless constructor takes the
 * current time with DateHasBeenSet false, the other sets it true.
 */
using System;

namespace IXDARIA.SysaVio.MP.Reports.Objects
{
    public class DateDocument
    {
        public DateTime DateTime { get; }

        public bool DateHasBeenSet { get; }

        public DateDocument()
        {
            DateTime = System.DateTime.Now;
            DateHasBeenSet = false;
        }

        public DateDocument(DateTime DateTime)
        {
            this.DateTime = DateTime;
            DateHasBeenSet = true;
        }
    }
}
