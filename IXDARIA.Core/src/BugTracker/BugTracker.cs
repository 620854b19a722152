/*
 * BugTracker.ShowError turns an exception into a BugMessage and shows it in a modal fmBugMessage
 * dialog. The tracker's author and version are copied onto the message through chained setters
 * before setException runs, because setException reads them at that moment. LastError keeps only
 * the most recent message and is replaced on each call.
 */
using System;
namespace IXDARIA.Core.BugTracker
{
        public class BugMessage
    {
        public string Message;
        public string Source;
        public string StackTrace;
        public string Author;

        public string MessageAuthor = string.Empty;
        public string ProgramVersion = string.Empty;

        public BugMessage()
        { }

        public BugMessage SetMessageAuthor(string MessageAuthor)
        {
            this.MessageAuthor = MessageAuthor;
            return this;
        }

        public BugMessage SetProgramVersion(string ProgramVersion)
        {
            this.ProgramVersion = ProgramVersion;
            return this;
        }

        /// <summary>
        /// Builds Message as the version line, the exception text, the stack trace, and the inner
        /// text and inner stack trace only when present. It reads just one inner level, and any
        /// setter called after this point does not change Message.
        /// </summary>
        public void setException(System.Exception e)
        {
            Message = "Версия программы: " + ProgramVersion + "\r\n";
            Message = Message + "\r\n = ОШИБКА: ===============================\r\n" + e.Message;
            if (e.InnerException != null)
                Message = Message + "\r\n = ВНУТРЕННЯЯ ОШИБКА: ====================\r\n" +e.InnerException.Message;
            Message = Message + "\r\n\r\n = STACK TRACE: ==========================\r\n" + e.StackTrace;
            if (e.InnerException != null)
                Message = Message + "\r\n = INNER STACK TRACE: ====================\r\n" + e.InnerException.StackTrace;
            Source = e.Source;
            Author = this.MessageAuthor;
        }

        public override string ToString()
        {
            // A null Source prints as an empty line.
            return string.Format("Exception: \r\n{0} \r\n{1}", Message, Source ?? "");
        }
    }

    public class BugTracker
    {
        private BugMessage LastError;  // Последняя ошибка

        public string MessageAuthor = string.Empty;
        public string ProgramVersion = string.Empty;

        public BugTracker()
        {
        }

        public void ShowError(Exception e)
        {
            // The setters must run before setException, or the report shows empty version and
            // author strings.
            LastError = new BugMessage()
                .SetMessageAuthor(this.MessageAuthor)
                .SetProgramVersion(ProgramVersion);
            LastError.setException(e);
            fmBugMessage fm = new fmBugMessage(LastError);
            fm.ShowDialog();
        }
    }

}
