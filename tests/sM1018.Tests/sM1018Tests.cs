using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OpenQA.Selenium;
using Xunit;

namespace sM1018
{
    public class sM1018Tests
    {
        static readonly string mStartupPath = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void StartLogsInPicksTheCallAndListsTheSections()
        {
            string mUsers = Path.GetTempFileName();
            // The password mixes backtick, dollar and backslash, so the login must carry them
            // through exactly as written.
            File.WriteAllText(mUsers, "user@example.com pa`s$s\\w\n");
            Process mPortal = StartPortal(mUsers, out string mURL);
            var form = new sM1018();
            try
            {
                // Written after StartPortal, because the file needs the URL the portal printed.
                File.WriteAllText(Path.Combine(mStartupPath, "sample.xml"),
                    "<clM1018><mBrowser>chrome</mBrowser><mSpeed>200</mSpeed><mUsername>user@example.com</mUsername>"
                    + "<mPassword>pa`s$s\\w</mPassword><mURL>" + mURL + "</mURL></clM1018>");

                string log = Click(form, "btnStart");

                Assert.Contains("Procedure Started", log);
                foreach (string section in new[] { "Στοιχεία Δικαιούχου", "Εκμεταλλεύσεις", "Ζωικό Κεφάλαιο", "Υποβολή" })
                    Assert.Contains(section, log);

                // a second Start quits the first browser instead of leaving it running
                IWebDriver mFirst = Driver(form);
                Click(form, "btnStart");
                Assert.NotSame(mFirst, Driver(form));
                // A driver that has been quit throws on any further call, Url included.
                Assert.ThrowsAny<Exception>(() => mFirst.Url);
            }
            finally
            {
                Quit(form, mPortal, mUsers);
            }
        }

        [Fact]
        public void ChangePasswordsChangesEachListedUsersPassword()
        {
            string mUsers = Path.GetTempFileName();
            File.WriteAllText(mUsers, "user1@example.com old1\nuser2@example.com old2\n");
            Process mPortal = StartPortal(mUsers, out string mURL);
            var form = new sM1018();
            try
            {
                File.WriteAllText(Path.Combine(mStartupPath, "sampleChangePassword.xml"),
                    "<clM1018ChangePass><mBrowser>chrome</mBrowser><mSpeed>200</mSpeed><mURL>" + mURL + "</mURL>"
                    + "<User><userEmail>user1@example.com</userEmail><oldPassword>old1</oldPassword><newPassword>new1</newPassword></User>"
                    + "<User><userEmail>user2@example.com</userEmail><oldPassword>old2</oldPassword><newPassword>new2</newPassword></User>"
                    + "</clM1018ChangePass>");

                string log = Click(form, "btnChangePasswords");

                // The portal rewrites the users file in the listed order, with each new password.
                Assert.Equal("user1@example.com new1\nuser2@example.com new2\n", File.ReadAllText(mUsers));
                Assert.Contains("user1@example.com Ο κωδικός πρόσβασης άλλαξε", log);
                Assert.Contains("user2@example.com Ο κωδικός πρόσβασης άλλαξε", log);
            }
            finally
            {
                Quit(form, mPortal, mUsers);
            }
        }

        static Process StartPortal(string mUsers, out string mURL)
        {
            // Climbs five folders from the test output directory, so a change to the build layout
            // breaks this path.
            string mScript = Path.GetFullPath(Path.Combine(mStartupPath, "../../../../../stubs/m1018-portal/portal.py"));
            var mPortal = Process.Start(new ProcessStartInfo("python3", "\"" + mScript + "\" 0 \"" + mUsers + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the portal prints its first line, which is the URL.
            mURL = mPortal.StandardOutput.ReadLine();
            return mPortal;
        }

        static string Click(sM1018 form, string mButton)
        {
            // PerformClick does nothing unless the button can be selected, which needs a shown
            // form.
            form.Show();
            ((Button)form.Controls.Find(mButton, true)[0]).PerformClick();
            return form.Controls.Find("txtLog", true)[0].Text;
        }

        static IWebDriver Driver(sM1018 form)
        {
            // Reads the private field by name, so renaming it breaks this with a null reference.
            return (IWebDriver)typeof(sM1018).GetField("driver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Quit(sM1018 form, Process mPortal, string mUsers)
        {
            // The driver is null if Start never ran.
            Driver(form)?.Quit();
            form.Dispose();
            mPortal.Kill();
            File.Delete(mUsers);
        }
    }
}
