namespace IXDARIA.SysaVio.Docs.Main
{
    /// <summary>
    /// The status icons of the register as image bytes, the form the grid's "im" column stores.
    /// </summary>
    public class WorkWithThumbnails
    {
        public byte[] status_complete;
        public byte[] status_canceled;
        public byte[] warning;
        public byte[] empty;

        public WorkWithThumbnails(byte[] complete, byte[] canceled, byte[] warning, byte[] empty)
        {
            status_complete = complete;
            status_canceled = canceled;
            this.warning = warning;
            this.empty = empty;
        }
    }
}
