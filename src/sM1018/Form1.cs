using OpenQA.Selenium;
using System;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Firefox;

namespace sM1018
{
    public partial class sM1018 : Form
    {
        IWebDriver driver;
        WebDriverWait wait;
        WebDriverWait waitMore;
        IJavaScriptExecutor js;
        private Button btnTest;
        private TextBox txtLog;
        private Button btnStart;
        private Button btnChangePasswords;
        private System.ComponentModel.IContainer components = null;

        public sM1018()
        {
            InitializeComponent();           
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            clM1018 m_Setting = LoadSettings();

            LoadDrivers(m_Setting);

            mlog("Procedure Started");

            mLogin(m_Setting.mURL, m_Setting.mSpeed, m_Setting.mUsername, m_Setting.mPassword);

 
            // Until retries while the element is not found, so each click waits for its target to
            // exist or fails after the wait's timeout.
            var elemCallButton = wait.Until(d => d.FindElement(By.Id("GlobalsFrm")).FindElement(By.TagName("table"))
                                                                   .FindElement(By.TagName("button"))                                        
                                        );
            elemCallButton.Click();


            // FirstOrDefault returns null while no button exists, and Until keeps polling on a
            // null result, so the click never receives null.
            var elemFirstCallButton = wait.Until(d => d.FindElement(By.Id("Call_Id")).FindElement(By.ClassName("LovButtonsArea"))
                                            .FindElements(By.TagName("button")).FirstOrDefault()
                                                                   );
            elemFirstCallButton.Click();


            var elemSaveButton = wait.Until(d => d.FindElement(By.Id("GlobalsFrm")).FindElement(By.ClassName("saveCancel"))
                                                                   .FindElements(By.TagName("button")).FirstOrDefault()
                                                                   );
            elemSaveButton.Click();

            // An empty list is a non-null result, so Until returns at once and nothing is logged
            // if no buttons are present yet.
            var lstSections = wait.Until(d => d.FindElement(By.Id("NpNavigation")).FindElements(By.TagName("button")).ToList());
            foreach (var element in lstSections)
            {
                mlog(element.Text);
            }

        }

        private void btnChangePasswords_Click(object sender, EventArgs e)
        {
            clM1018ChangePass m_Setting = LoadChangePasswordSettings();
            string elscript = "";

            LoadDriversChangePassword(m_Setting);

            mlog("Procedure Started");

            // Every user is logged in again from the login page in the same browser. oldPassword
            // serves both as the login password and as the form's old password.
            foreach (var mUser in m_Setting.User)
            {
                mLogin(m_Setting.mURL, m_Setting.mSpeed, mUser.userEmail, mUser.oldPassword);

                var elemChangePasswordButton = wait.Until(d => d.FindElement(By.Id("ChangePassword")));
                elemChangePasswordButton.Click();

                // Waiting for the submit button also ensures the form is rendered before its
                // fields are filled.
                var elemSubmitButton = wait.Until(d => d.FindElement(By.Id("ChangePasswordFrm")).FindElement(By.TagName("button")));
                elscript = setValueOfElement("#oldPassword", mUser.oldPassword);
                js.ExecuteScript(elscript);
                elscript = setValueOfElement("#newPassword", mUser.newPassword);
                js.ExecuteScript(elscript);
                elscript = setValueOfElement("#confirmPassword", mUser.newPassword);
                js.ExecuteScript(elscript);
                Thread.Sleep(m_Setting.mSpeed);
                elemSubmitButton.Click();

                // The result text is logged as shown, without checking it, and the loop goes on to
                // the next user.
                var elemResult = wait.Until(d => d.FindElement(By.Id("ChangePasswordResult")));
                mlog(mUser.userEmail + " " + elemResult.Text);
            }
        }

        private void mLogin(string aURL, ushort aSpeed, string aUsername, string aPassword)
        {
            string elscript = "";

            string mURL = "https://p2.dikaiomata.gr/M1018/#/login";
            // A missing or empty URL in the settings falls back to the built-in login address.
            if (!String.IsNullOrEmpty(aURL)) mURL = aURL;

            driver.Navigate().GoToUrl(mURL);

            // aSpeed is in milliseconds and is a ushort, so each pause is at most 65535 ms.
            mDelay(aSpeed);
            // The field must exist before the script runs, because the script writes to ctl[0].
            wait.Until(d => d.FindElement(By.Id("emailForLogin")));
            elscript = setValueOfElement("#emailForLogin", aUsername);
            js.ExecuteScript(elscript);
            Thread.Sleep(aSpeed);

            
            wait.Until(d => d.FindElement(By.Id("passwordForLogin")));
            elscript = setValueOfElement("#passwordForLogin", aPassword);
            js.ExecuteScript(elscript);
            Thread.Sleep(aSpeed);

            var elemLoginButton = wait.Until(d => d.FindElement(By.Id("not-logged-in")).FindElement(By.TagName("button")));
            elemLoginButton.Click();
        }

        

        /// <summary>
        /// Reads sample.xml from the executable's folder. A missing file or a bad format is logged
        /// and shown to the user.
        /// </summary>
        private clM1018 LoadSettings()
        {
            clM1018 m_pre = new clM1018();
            string xml = "";

            if (!File.Exists(Path.Combine(Application.StartupPath, "sample.xml")))
            {
                string mMessage = "Δεν βρέθηκε το αρχείο sample.xml! H εφαρμογή θα τερματιστεί!";
                mlog(mMessage);
                MessageBox.Show(mMessage, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }

            using (StreamReader reader = new StreamReader(Path.Combine(Application.StartupPath, "sample.xml")))
            {
                xml = reader.ReadToEnd();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(clM1018));

            using (TextReader textReader = new StringReader(xml))
            {
                try
                {
                    m_pre = (clM1018)serializer.Deserialize(textReader);

                }
                catch (Exception ex)
                {
                    mlog(ex.Message);
                    string mMessage = "Tο αρχείο sample.xml δεν έχει την αναμενόμενη μορφή!" + Environment.NewLine + ex.Message + Environment.NewLine
                                + "H εφαρμογή θα τερματιστεί!";
                    MessageBox.Show(mMessage, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Application.Exit only asks the message loop to close and does not stop this
                    // method. The rethrow ends the click handler instead of returning default
                    // settings.
                    Application.Exit(); throw;
                }
            }

            return m_pre;
        }

        /// <summary>
        /// Same rules as LoadSettings, applied to sampleChangePassword.xml.
        /// </summary>
        private clM1018ChangePass LoadChangePasswordSettings()
        {
            clM1018ChangePass m_pre = new clM1018ChangePass();
            string xml = "";

            if (!File.Exists(Path.Combine(Application.StartupPath, "sampleChangePassword.xml")))
            {
                string mMessage = "Δεν βρέθηκε το αρχείο sampleChangePassword.xml! H εφαρμογή θα τερματιστεί!";
                mlog(mMessage);
                MessageBox.Show(mMessage, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }

            using (StreamReader reader = new StreamReader(Path.Combine(Application.StartupPath, "sampleChangePassword.xml")))
            {
                xml = reader.ReadToEnd();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(clM1018ChangePass));

            using (TextReader textReader = new StringReader(xml))
            {
                try
                {
                    m_pre = (clM1018ChangePass)serializer.Deserialize(textReader);

                }
                catch (Exception ex)
                {
                    mlog(ex.Message);
                    string mMessage = "Tο αρχείο sampleChangePassword.xml δεν έχει την αναμενόμενη μορφή!" + Environment.NewLine + ex.Message + Environment.NewLine
                                + "H εφαρμογή θα τερματιστεί!";
                    MessageBox.Show(mMessage, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.Exit(); throw;
                }
            }

            return m_pre;
        }

        private void LoadDrivers(clM1018 m_pre)
        {


            var options = new ChromeOptions();
            var chromeDriverService = ChromeDriverService.CreateDefaultService();
            chromeDriverService.SuppressInitialDiagnosticInformation = true;
            chromeDriverService.HideCommandPromptWindow = true;

            // Quits the previous browser before the reference is replaced, so repeated runs do not
            // leave browser processes open.
            if (driver != null) driver.Quit();

            // Case-sensitive match. Any other value, including a missing element, selects Internet
            // Explorer.
            if (m_pre.mBrowser == "chrome")
            {
                driver = new ChromeDriver(chromeDriverService, options);
      
            }
            else if(m_pre.mBrowser == "firefox")
            {
                driver = new FirefoxDriver();
            }
            else
            {
                driver = new InternetExplorerDriver();
                // Only Internet Explorer gets this 50-second implicit wait. It applies to every
                // FindElement, including those polled inside wait.Until.
                driver.Manage().Timeouts().ImplicitWait = new TimeSpan(0, 0, 50);
            }
                      
               
            wait = new WebDriverWait(driver, TimeSpan.FromSeconds(30));
            waitMore = new WebDriverWait(driver, TimeSpan.FromSeconds(180));
            // All three drivers created here implement IJavaScriptExecutor, so js is not null.
            js = driver as IJavaScriptExecutor;
        }
        private void LoadDriversChangePassword(clM1018ChangePass m_pre)
        {


            var options = new ChromeOptions();
            var chromeDriverService = ChromeDriverService.CreateDefaultService();
            chromeDriverService.SuppressInitialDiagnosticInformation = true;
            chromeDriverService.HideCommandPromptWindow = true;

            if (driver != null) driver.Quit();

            if (m_pre.mBrowser == "chrome")
            {
                driver = new ChromeDriver(chromeDriverService, options);

            }
            else if (m_pre.mBrowser == "firefox")
            {
                driver = new FirefoxDriver();
            }
            else
            {
                driver = new InternetExplorerDriver();
                driver.Manage().Timeouts().ImplicitWait = new TimeSpan(0, 0, 50);
            }


            wait = new WebDriverWait(driver, TimeSpan.FromSeconds(30));
            waitMore = new WebDriverWait(driver, TimeSpan.FromSeconds(180));
            js = driver as IJavaScriptExecutor;
        }

        private void mlog(string s)
        {
            txtLog.AppendText(s + Environment.NewLine);
            // Lets the text box repaint while the click handler blocks the UI thread with
            // Thread.Sleep.
            Application.DoEvents();

            StreamWriter w = null;

            // The file name uses a two-digit year, month and day, so each day starts a new file
            // and later runs that day append to it.
            String sFileName = "Log_" + DateTime.Now.ToString("yy.MM.dd") + ".txt";
            string sResFilePath = Path.Combine(Application.StartupPath, sFileName);

            // Opens in append mode and writes UTF-8, so Greek messages are kept. The file is
            // opened and closed on every call.
            w = new StreamWriter(sResFilePath, true, System.Text.Encoding.UTF8);

            s = DateTime.Now.ToString("yy.MM.dd HH:mm:ss") + " " + s;
            w.WriteLine(s);
            w.Close();
        }

        private void mDelay(int aDelay = 1000)
        {
            Thread.Sleep(aDelay);
        }

        /// <summary>
        /// Builds the script but does not run it. elem is a CSS selector placed unescaped inside a
        /// single-quoted JavaScript string, so it must not contain a single quote.
        /// </summary>
        private string setValueOfElement(string elem, string mValue)
        {
            string elscript = "";

            // The value goes inside a JavaScript template literal. Backslashes are doubled first
            // so the escapes added next are not doubled again. Backticks and $ are then escaped so
            // the value cannot close the literal or start a ${} substitution. Null becomes an
            // empty string. Example: a$`b becomes a\$\`b.
            string safeValue = (mValue ?? "").Replace("\\", "\\\\").Replace("`", "\\`").Replace("$", "\\$");

            // Only the first match, ctl[0], receives the value. If the selector matches nothing,
            // the script throws in the browser.
            elscript = " \r\n" +
                       "                    var ctl = document.querySelectorAll('" + elem + "');\r\n\r\n" +
                       "                    var idx = -1;\r\n\r\n" +
                       "                    for ( i = 0; i < ctl.length; i++) {                      \r\n" +
                       "                      //if(ctl[i].innerText == 'ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ'){\r\n" +
                       "                      //   idx = i;\r\n" +
                       "                      //   break;                      \r\n" +
                       "                      // }\r\n" +
                       "                    }\r\n" +
                       "                    \r\n" +
                       "                    //if(idx >=0 ){\r\n" +
                       "                    //  ctl[idx].click();                      \r\n" +
                       "                    //}\r\n" +
                       "                    ctl[0].value = `" + safeValue + "`;\r\n" +
                       "                    ";
            
            return elscript;
        }
           
    }
}
