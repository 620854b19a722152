using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace IXDARIA.Tests
{
    /// <summary>The program's forms reached as a test needs them: their fields, and their dialogs answered as a user would.</summary>
    public static class TestForms
    {
        /// <summary>A field of the form (or of its base classes), public or not</summary>
        public static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Runs what opens modal dialogs (and message boxes); each shown dialog is handed to answer once, on its own thread.</summary>
        /// <summary>
        /// Mono leaves a message box undisposed and owned; finalized when the run ends, it lays out its owner with fonts
        /// already freed and the runner fails. A message box lets go of its owner when it is answered.
        /// </summary>
        public static void LetGoOfOwner(Form f)
        {
            if (f.GetType().Name == "MessageBoxForm")
                f.Owner = null;
        }

        public static void Answering(Action<Form> answer, Action run)
        {
            var answered = new HashSet<Form>();
            var timer = new System.Threading.Timer(_ =>
            {
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.BeginInvoke((Action)(() =>
                        {
                            LetGoOfOwner(f);
                            if (f.Visible && (f.Modal || f.GetType().Name == "MessageBoxForm") && answered.Add(f))
                                answer(f);
                        }));
                }
                catch (InvalidOperationException)
                {
                    // the list of forms changed meanwhile: the next tick answers
                }
            }, null, 300, 300);
            try { run(); }
            finally { timer.Dispose(); }
        }
    }
}
