/*
 * Checks two start-up paths of the program: the splash screen's login check with a right and a
 * wrong password, and the Elevate CopyFile mode of Main. CheckLogin resolves Splash from the test
 * container, fills its private login and password boxes and invokes its private CheckLogin.
 * Meanwhile a forms timer closes any message box it raises and records each caption.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using IXDARIA.Data;
using IXDARIA.SysaVio;
using Xunit;

namespace IXDARIA.Tests.Program
{
    public class StartTests
    {
        /// <summary>
        /// Reads an instance field by name, public or not, and casts it; an unknown name makes
        /// GetField return null, so GetValue throws.
        /// </summary>
        private static T Field<T>(object o, string name)
            => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>Splash.CheckLogin for login/password; captions of the message boxes it showed (closed by a timer)</summary>
        private static bool CheckLogin(string login, string password, out string[] messages)
        {
            var shown = new System.Collections.Generic.List<string>();
            using (var splash = TestProgram.Container.Resolve<Splash>())
            using (var timer = new Timer { Interval = 100 })
            {
                splash.UserInfo = new UserInfo();
                Field<ComboBox>(splash, "tbLogin").Text = login;
                Field<TextBox>(splash, "tbPassword").Text = password;
                timer.Tick += (s, e) =>
                {
                    // Message boxes are recognised by type name. ToList copies OpenForms because
                    // closing a form changes that collection during enumeration.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add(box.Text);
                        TestForms.LetGoOfOwner(box);
                        box.Close();
                    }
                };
                timer.Start();
                var ok = (bool)typeof(Splash).GetMethod("CheckLogin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, null);
                messages = shown.ToArray();
                // A successful login must have set UserInfo.ID, and a refused one must leave it
                // null.
                Assert.Equal(ok, splash.UserInfo.ID != null);
                return ok;
            }
        }

        [Fact]
        public void CheckLoginPassesTheRightPasswordAndRefusesAWrongOne()
        {
            Assert.True(CheckLogin("mp", "123456", out var none));
            Assert.Empty(none);

            Assert.False(CheckLogin("mp", "654321", out var refused));
            // The wrong password must raise exactly one box, captioned 'Вход в систему'.
            Assert.Equal(new[] { "Вход в систему" }, refused);
        }

        [Fact]
        public void ElevateCopyFileCopiesAndReturnsZero()
        {
            // A unique folder under the temp path, so repeated runs do not collide; it is deleted
            // only after both asserts pass.
            var dir = Path.Combine(Path.GetTempPath(), "rmo_elevate_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var a = Path.Combine(dir, "a.txt");
            var b = Path.Combine(dir, "b.txt");
            File.WriteAllText(a, "copy me");

            // Main is private and static, so it is reached by reflection, with the argument array
            // wrapped as its single parameter. A return of 0 and the copied text show the copy
            // happened.
            var main = typeof(Splash).Assembly.GetType("IXDARIA.SysaVio.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var rc = (int)main.Invoke(null, new object[] { new[] { "Elevate", "CopyFile", a, b } });

            Assert.Equal(0, rc);
            Assert.Equal("copy me", File.ReadAllText(b));
            Directory.Delete(dir, true);
        }
    }
}
