/*
 * Uses Selenium to log in to a web submission site and fill the sections of an existing
 * application from values read out of sample.xml. btnStart_Click is the one handler that does the
 * work: LoadSettings deserializes an ependyseisAA51 object, LoadDrivers creates the shared driver,
 * wait, waitMore and js fields, and GoToMainPanel logs in. The handler then opens the first listed
 * submission for editing and fills each section whose Step member is non-null. Most field writes
 * are small JavaScript strings built by setValueOfElement, setValueOfElementbyText and
 * clickElement and run through js. Timing comes from mDelay sleeps scaled by mSpeed, plus
 * WebDriverWait conditions at points where a page must first load.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace sEpendyseis_AA51
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Null until LoadDrivers runs. Every navigation and fill method dereferences it, so they
        /// can only be called after LoadDrivers.
        /// </summary>
        IWebDriver driver = null;

        /// <summary>
        /// Explicit 30-second wait. It is used for menu links, class lookups and the editor check
        /// in FillStep02Itm02g.
        /// </summary>
        WebDriverWait wait;
        /// <summary>
        /// Explicit 180-second wait for grids and editors that load slowly, such as the attachment
        /// rows in FillStep08 and the tables in steps 02, 06 and 07.
        /// </summary>
        WebDriverWait waitMore;

        /// <summary>
        /// The same driver object cast to IJavaScriptExecutor. Every script string built by the
        /// helper methods runs through it, and nothing reaches the page until ExecuteScript is
        /// called.
        /// </summary>
        IJavaScriptExecutor js;

        /// <summary>
        /// Only builds the controls declared in the designer partial. No browser starts until Start
        /// is clicked.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Runs the whole session on the UI thread. The window only repaints when mlog pumps
        /// messages through DoEvents. The order is fixed: settings, then driver, then login, then
        /// the menu frame. After that each StepNN block runs only when its settings node exists.
        /// Each block ends with GoToHome so that the next clickMainMenuItem finds the section list
        /// again.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            //Create data structure 
            ependyseisAA51 m_pre;

            //load values from file
            m_pre = LoadSettings();

            // Reused for every generated script in the handler. Each assignment replaces the
            // previous script before it is executed.
            string strJS = "";


            //Define Drivers and wait times
            LoadDrivers(m_pre);
            //Log In
            GoToMainPanel(m_pre);


            //Go to Submission page
            driver.SwitchTo().Frame("MenuFrame");


            // The submission menu lives in the frame named MenuFrame, so the switch above must
            // happen first. This waits up to 30 s for a link with exactly this text before
            // clicking it.
            wait.Until(d => d.FindElements(By.LinkText("AA 5.1 - ΕΠΕΝΔΥΣΕΙΣ ΠΡΟΛΗΨΗΣ (Β΄ Πρόσκληση)")).Count() > 0);

            driver.FindElement(By.LinkText("AA 5.1 - ΕΠΕΝΔΥΣΕΙΣ ΠΡΟΛΗΨΗΣ (Β΄ Πρόσκληση)")).Click();

            // Clicks the first element with class cspbItm whose text starts with the given
            // caption, then logs every caption it passes over.
            ClickAndGo(m_pre, "cspbItm", "Οι Υποβολές μου");


            // A fixed pause that lets the content frame load the list. No element condition is
            // checked here.
            mDelay(m_pre.mSpeed);


            // Frame switches are relative to the current frame. Returning to the top document is
            // required before ContentFrame1 can be entered, because it is a sibling of MenuFrame
            // and not a child of it.
            driver.SwitchTo().DefaultContent();
            driver.SwitchTo().Frame("ContentFrame1");


            // Waits for at least one grid row link. The line below then opens index 0, so the
            // submission that gets edited depends on the order the site lists them in.
            wait.Until(d => d.FindElements(By.ClassName("IndexGrid_ItemA")).Count() > 0);

            driver.FindElements(By.XPath("//a[@class='IndexGrid_ItemA']"))[0].Click();


            // Two speed units of sleep. For example, an mSpeed of 1000 gives 2000 ms before the
            // edit command is looked up.
            mDelay(m_pre.mSpeed * 2);


            // Opens the chosen submission in edit mode. The section links used by
            // clickMainMenuItem only appear after this.
            ClickAndGo(m_pre, "cspbItm", "Επεξεργασία");


            mDelay(m_pre.mSpeed * 2);




            // Beneficiary section. The first sub-item uses the tab that opens with the section.
            // Each later sub-item first clicks its tab image (#naviImage3 to #naviImage7) and then
            // fills that tab, so the tab click must come before the matching Fill call.
            if (m_pre.Step02 != null)
            {
                clickMainMenuItem(m_pre, "ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ");

                mDelay(m_pre.mSpeed);

                if (m_pre.Step02.itm02 != null)
                {
                    // ClickFirstButton waits six speed units and opens the row editor only when
                    // the table has exactly one button.
                    ClickFirstButton(m_pre);
                    FillStep02Itm02(m_pre);
                }


                if (m_pre.Step02.itm02b != null)
                {
                    // clickElement only returns script text. The click happens when the next line
                    // executes it.
                    strJS = clickElement("#naviImage3", 0);
                    js.ExecuteScript(strJS);

                    FillStep02Itm02b(m_pre);
                }

                if (m_pre.Step02.itm02c != null)
                {
                    strJS = clickElement("#naviImage4", 0);
                    js.ExecuteScript(strJS);

                    FillStep02Itm02c(m_pre);
                }

                if (m_pre.Step02.itm02d != null)
                {
                    strJS = clickElement("#naviImage5", 0);
                    js.ExecuteScript(strJS);
                    FillStep02Itm02d(m_pre);
                }

                if (m_pre.Step02.itm02e != null)
                {
                    strJS = clickElement("#naviImage6", 0);
                    js.ExecuteScript(strJS);
                    FillStep02Itm02e(m_pre);

                }

                if (m_pre.Step02.itm02f != null)
                {
                    strJS = clickElement("#naviImage7", 0);
                    js.ExecuteScript(strJS);
                    FillStep02Itm02f(m_pre);

                }

                // Returns to the section list. Without this, the next clickMainMenuItem would
                // search the wrong page and silently click nothing.
                GoToHome(m_pre);


            }



            // Special-details section. Here the first grid row is edited with the plain
            // IntValN/CommentsN values, then the second row is edited with the b-suffixed values.
            if (m_pre.Step03 != null)
            {
                clickMainMenuItem(m_pre, "ΕΙΔΙΚΑ ΣΤΟΙΧΕΙΑ");


                ClickFirstButton(m_pre);

                mDelay(m_pre.mSpeed);

                strJS = clickElement("#dataTable button", 0);
                js.ExecuteScript(strJS);


                // For a select, assigning .value picks the option whose value attribute matches,
                // so the XML must hold option values and not display text.
                strJS = setValueOfElement("#editTable .IntVal1 select", m_pre.Step03.itm03.IntVal1);

                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step03.itm03.Comments1);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal2 select", m_pre.Step03.itm03.IntVal2);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments2 textarea", m_pre.Step03.itm03.Comments2);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal3 select", m_pre.Step03.itm03.IntVal3);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments3 textarea", m_pre.Step03.itm03.Comments3);
                js.ExecuteScript(strJS);


                strJS = setValueOfElement("#editTable .IntVal4 select", m_pre.Step03.itm03.IntVal4);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments4 textarea", m_pre.Step03.itm03.Comments4);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal5 select", m_pre.Step03.itm03.IntVal5);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments5 textarea", m_pre.Step03.itm03.Comments5);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal6 select", m_pre.Step03.itm03.IntVal6);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments6 textarea", m_pre.Step03.itm03.Comments6);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal7 select", m_pre.Step03.itm03.IntVal7);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments7 textarea", m_pre.Step03.itm03.Comments7);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal8 select", m_pre.Step03.itm03.IntVal8);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments8 textarea", m_pre.Step03.itm03.Comments8);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal9 select", m_pre.Step03.itm03.IntVal9);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments9 textarea", m_pre.Step03.itm03.Comments9);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal10 select", m_pre.Step03.itm03.IntVal10);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments10 textarea", m_pre.Step03.itm03.Comments10);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal11 select", m_pre.Step03.itm03.IntVal11);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments11 textarea", m_pre.Step03.itm03.Comments11);
                js.ExecuteScript(strJS);

                mDelay(m_pre.mSpeed);

                // Saves the first row. The save must finish before the second row's editor is
                // opened, because both rows reuse the same #editTable selectors.
                strJS = clickElement("#editTable .update-button button", 0);
                js.ExecuteScript(strJS);

                mDelay(m_pre.mSpeed * 2);

                // Index 1 opens the second row. Only four IntVal/Comments pairs are written for
                // this row.
                strJS = clickElement("#dataTable button", 1);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal1 select", m_pre.Step03.itm03.IntVal1b);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step03.itm03.Comments1b);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal2 select", m_pre.Step03.itm03.IntVal2b);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments2 textarea", m_pre.Step03.itm03.Comments2b);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal3 select", m_pre.Step03.itm03.IntVal3b);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments3 textarea", m_pre.Step03.itm03.Comments3b);
                js.ExecuteScript(strJS);


                strJS = setValueOfElement("#editTable .IntVal4 select", m_pre.Step03.itm03.IntVal4b);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments4 textarea", m_pre.Step03.itm03.Comments4b);
                js.ExecuteScript(strJS);




                mDelay(m_pre.mSpeed);
                strJS = clickElement("#editTable .update-button button", 0);
                js.ExecuteScript(strJS);



                mDelay(m_pre.mSpeed);



                GoToHome(m_pre);


            }



            //ITEM STEP 04. ΣΤΟΙΧΕΙΑ ΓΕΩΡΓΙΚΗΣ ΕΚΜΕΤΑΛΛΕΥΣΗΣ
            if (m_pre.Step04 != null)
            {
                // Agricultural-holding section. FillStep04Itm04 walks the table rows in the same
                // order as the Step04 entries.
                clickMainMenuItem(m_pre, "ΣΤΟΙΧΕΙΑ ΓΕΩΡΓΙΚΗΣ ΕΚΜΕΤΑΛΛΕΥΣΗΣ");

                if (m_pre.Step04 != null)
                {
                    FillStep04Itm04(m_pre);
                }

               
                GoToHome(m_pre);
            }



            if (m_pre.Step05 != null)
            {
                // Investment-identity section. FillStep05 fills two tabs of it.
                clickMainMenuItem(m_pre, "ΣΤΟΙΧΕΙΑ ΤΑΥΤΟΤΗΤΑΣ ΕΠΕΝΔΥΣΗΣ ή ΕΠΙΧΕΙΡΗΜΑΤΙΚΟΥ ΣΧΕΔΙΟΥ");


                FillStep05(m_pre);

                GoToHome(m_pre);


            }


            //ITEM STEP 06.ΔΑΠΑΝΕΣ ΕΠΕΝΔΥΤΙΚΟΥ ΣΧΕΔΙΟΥ
            if (m_pre.Step06 != null)
            {
                // Requested-expenses section. FillStep06 adds one new row for each Step06 entry.
                clickMainMenuItem(m_pre, "ΑΙΤΟΥΜΕΝΕΣ ΔΑΠΑΝΕΣ ΕΠΕΝΔΥΤΙΚΟΥ ΣΧΕΔΙΟΥ");

                

                FillStep06(m_pre);

                GoToHome(m_pre);


            }



            if (m_pre.Step07 != null)
            {
                // Financing scheme section. FillStep07 edits the first row's capital and loan
                // fields.
                clickMainMenuItem(m_pre, "ΧΡΗΜΑΤΟΔΟΤΙΚΟ ΣΧΗΜΑ ΕΠΕΝΔΥΣΗΣ ή ΕΠΙΧΕΙΡΗΜΑΤΙΚΟΥ ΣΧΕΔΙΟΥ / ΔΕΙΚΤΕΣ");


                FillStep07(m_pre);

                GoToHome(m_pre);


            }



            //ITEM STEP 08.ΣΥΝΗΜΜΕΝΑ ΕΓΓΡΑΦΑ
            if (m_pre.Step08 != null)
            {
                // Attachments and terms section. FillStep08 uploads each listed file and then, if
                // present, fills the acceptance selects.
                clickMainMenuItem(m_pre, "ΠΙΝΑΚΑΣ ΣΥΝΗΜΜΕΝΩΝ ΕΓΓΡΑΦΩΝ/ΑΠΟΔΟΧΗ ΟΡΩΝ ΚΑΙ ΠΡΟΫΠΟΘΕΣΕΩΝ");


                FillStep08(m_pre);

                GoToHome(m_pre);

            }


        }
        /// <summary>
        /// Reads sample.xml from the application's startup folder and turns it into the settings
        /// object. The element layout must follow ependyseisAA51 and its nested types.
        /// </summary>
        private ependyseisAA51 LoadSettings()
        {
            ependyseisAA51 ret = new ependyseisAA51();
            // The file is read fully into memory first, so the reader is closed before
            // deserialization starts.
            String FileData = "";
            // When the file is missing, the problem is logged, shown in a stop dialog, and the
            // application is asked to exit.
            if (File.Exists(Path.Combine(Application.StartupPath, "sample.xml")) == false)
            {
                string s = "Δεν βρέθηκε το αρχείο sample.xml! H εφαρμογή θα τερματιστεί!";
                mlog(s);
                MessageBox.Show(s, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Application.Exit();

            }
            using (StreamReader reader = new StreamReader(Path.Combine(Application.StartupPath, "sample.xml")))
            {
                FileData = reader.ReadToEnd();

            }
            // XmlSerializer maps XML elements onto the public members of ependyseisAA51. A
            // settings node that is absent stays null, which is what turns a step off in
            // btnStart_Click.
            var serializer = new XmlSerializer(typeof(ependyseisAA51));


            using (TextReader reader = new StringReader(FileData))
            {
                try
                {
                    ret = (ependyseisAA51)serializer.Deserialize(reader);

                }
                catch (Exception ex)
                {
                    // The parser message goes to both the log and the dialog, so a malformed
                    // element can be found without a debugger.
                    mlog(ex.Message);
                    string s = "Tο αρχείο sample.xml δεν έχει την αναμενόμενη μορφή!" + System.Environment.NewLine + ex.Message + System.Environment.NewLine + "H εφαρμογή θα τερματιστεί!";
                   
                    MessageBox.Show(s, "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Application.Exit();
                    // Rethrows the original exception. Because btnStart_Click has no catch, the
                    // click handler ends here instead of going on with a default object.
                    throw;

                }
            }

            return (ret);
        }

        /// <summary>
        /// Writes a message to the on-screen log and to a per-day file.
        /// </summary>
        private void mlog(string s)
        {

            txtLog.AppendText(s + Environment.NewLine);
            // DoEvents lets the textbox repaint during the long synchronous run in btnStart_Click.
            Application.DoEvents();

            StreamWriter log = null;




            // The file name holds a two-digit year, month and day, so every message from one day
            // lands in one file next to the executable.
            string fn = "Log_" + DateTime.Now.ToString("yy.MM.dd") + ".txt";
            string path2 = Path.Combine(Application.StartupPath, fn);
            // Opened in append mode with UTF-8 for each message and closed right after, so the
            // lines written before any later exception are already on disk.
            log = new StreamWriter(path2, true, Encoding.UTF8);
            // Each file line is prefixed with the date and time to the second. The textbox copy
            // has no prefix.
            s = DateTime.Now.ToString("yy.MM.dd HH:mm:ss") + " " + s;
            log.WriteLine(s);


            log.Close();
        }

        /// <summary>
        /// Blocks the UI thread for aDelay milliseconds and defaults to 1000. Callers pass
        /// multiples of mSpeed, so mSpeed is in milliseconds. Thread.Sleep throws for negative
        /// values other than -1 and sleeps forever on -1, so mSpeed must not be negative.
        /// </summary>
        private void mDelay(int aDelay = 1000)
        {
            System.Threading.Thread.Sleep(aDelay);
        }



        /// <summary>
        /// Picks the browser from mBrowser with an exact, case-sensitive comparison. "chrome" and
        /// "firefox" select those drivers. Any other value, including null, falls through to
        /// Internet Explorer.
        /// </summary>
        private void LoadDrivers(ependyseisAA51 m_pre)
        {
            //Define Drivers and wait times

            if (m_pre.mBrowser == "chrome")
            {
                driver = new ChromeDriver();
            } else if (m_pre.mBrowser == "firefox")
            {
                driver = new FirefoxDriver();
            } else
            {
                driver = new InternetExplorerDriver();
                driver.Manage().Timeouts().ImplicitWait.Add(new TimeSpan(0, 0, 50));
            }


            // Both waits are created here, after the driver, because WebDriverWait is bound to one
            // driver instance. Recreating the driver needs these lines to run again.
            wait = new WebDriverWait(driver, TimeSpan.FromSeconds(30));

            waitMore= new WebDriverWait(driver, TimeSpan.FromSeconds(180));

            // The as cast yields the same object. The js field stays in step with driver only
            // while LoadDrivers is the only place that assigns both.
            js = driver as IJavaScriptExecutor;
        }

        /// <summary>
        /// Opens the login page and signs in using script assignments instead of typing.
        /// </summary>
        private void GoToMainPanel(ependyseisAA51 m_pre)
        {
            // When the settings give no URL, a built-in start address is used.
            string mURL = m_pre.mURL ?? "https://www.ependyseis.gr/mis/";
            string strJS = "";
            int I = 0;
            this.mlog("Procedure Started");

            driver.Navigate().GoToUrl(mURL);



            mDelay(m_pre.mSpeed);


            // The value goes in as arguments[0] rather than being spliced into the script, so
            // quotes or backslashes in the credentials need no escaping. A null username becomes
            // an empty string.
            js.ExecuteScript("document.getElementById('LoginControl1_txtLoginName').value = arguments[0];", m_pre.mUsername ?? "");

            js.ExecuteScript("document.getElementById('LoginControl1_txtPassword').value = arguments[0];", m_pre.mPassword ?? "");

            // Submits the form by clicking the login button from script. Only a fixed mSpeed pause
            // follows. A failed login first shows up when the handler cannot find MenuFrame.
            js.ExecuteScript("document.getElementById('LoginControl1_btnLogin').click();");


            mDelay(m_pre.mSpeed);


            mlog("Logged In!");


        }


        /// <summary>
        /// Navigates to a fixed submission-list address (the mURL argument is replaced before use),
        /// then clicks the first input whose default value equals the given caption.
        /// </summary>
        private void GoToAddNew(ependyseisAA51 m_pre, string mURL)
        {
            mURL = "https://www.ependyseis.gr/mis/(S(awqfhkvygd5u0e55ivrpebz2))/System/FrameSet0/Parts/samis_mysubmission.list?callid=246";
            string strJS = "";
            int I = 0;
            this.mlog("Procedure Started");

            driver.Navigate().GoToUrl(mURL);



            mDelay(m_pre.mSpeed);

            // Scans every input on the page and clicks the first whose defaultValue matches. When
            // nothing matches, the script ends quietly and no error reaches C#.
            strJS = @" 
                    var ctl = document.getElementsByTagName('input');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {
                      console.log(ctl[i].defaultValue);
                      if(ctl[i].defaultValue == 'Συνέχεια'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);

        }


        /// <summary>
        /// Clicks the first cspbItm element whose innerText equals the caption exactly. Unlike
        /// ClickAndGo, it does not wait and does not accept a prefix match.
        /// </summary>
        private void GoToEdit(ependyseisAA51 m_pre)
        {


            mDelay(m_pre.mSpeed);
            string strJS = "";

            strJS = @" 
                    var ctl = document.getElementsByClassName('cspbItm');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == 'Επεξεργασία'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);



        }

        /// <summary>
        /// Clicks the anchor in the first row of the list grid, using the row id as the site
        /// renders it. There are sleeps before and after.
        /// </summary>
        private void GoToFirstEntry(ependyseisAA51 m_pre)
        {

            mDelay(m_pre.mSpeed);

            string strJS = "";

            strJS = clickElement("#Indexselect1xuwgListIndex_r_0 a", 0);


            js.ExecuteScript(strJS);



            mDelay(m_pre.mSpeed);
        }


        /// <summary>
        /// Sleeps six speed units, for example 3000 ms at an mSpeed of 500. It then clicks the only
        /// button in #dataTable. With zero or several buttons it does nothing, so the editor stays
        /// closed.
        /// </summary>
        private void ClickFirstButton(ependyseisAA51 m_pre)
        {


            mDelay(m_pre.mSpeed *6);


            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('#dataTable button');

                    var idx = -1;

                    
                    
                    if(ctl.length == 1 ){
                      ctl[0].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);

        }


        /// <summary>
        /// Opens a section by the exact text of its link, with the caption fixed in the script.
        /// clickMainMenuItem does the same with the caption passed in.
        /// </summary>
        private void GoToSTEP_01(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed);

            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('.formLabelStyle A');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == 'ΓΕΝΙΚΑ ΣΤΟΙΧΕΙΑ ΠΡΟΚΗΡΥΞΗΣ'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);

        }



        /// <summary>
        /// Sleeps twice and then runs the same single-button click that ClickFirstButton uses.
        /// </summary>
        private void GoToSTEP_02(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed);

            string strJS = "";

            mDelay(m_pre.mSpeed);

            strJS = @" 
                    var ctl = document.querySelectorAll('#dataTable button');

                    var idx = -1;

                    
                    
                    if(ctl.length == 1 ){
                      ctl[0].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);

        }


        /// <summary>
        /// Prepares a value for a JavaScript template literal delimited by backticks. Backslashes
        /// are doubled first, so the backslashes added later are not doubled again. Backtick and $
        /// are escaped so the value cannot close the literal or start a ${} substitution. CR and LF
        /// become escape sequences. For example, a$b`c becomes a\$b\`c. Null becomes empty, so a
        /// missing XML field clears the page field.
        /// </summary>
        private static string EscapeScriptValue(string mValue)
        {
            if (mValue == null) return "";
            return mValue.Replace("\\", "\\\\").Replace("`", "\\`").Replace("$", "\\$").Replace("\r", "\\r").Replace("\n", "\\n");
        }


        /// <summary>
        /// Returns a script that assigns mValue to the first element matching the CSS selector. The
        /// selector is placed inside single quotes without escaping, so selectors must contain no
        /// single quote. The loop in the script has an empty body. When nothing matches, ctl[0] is
        /// undefined and the script throws, which ExecuteScript reports as an exception in C#.
        /// Assigning .value dispatches no input or change event.
        /// </summary>
        private string setValueOfElement(string elem, string mValue)
        {
            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('" + elem + @"');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      //if(ctl[i].innerText == 'ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ'){
                      //   idx = i;
                      //   break;                      
                      // }
                    }
                    
                    //if(idx >=0 ){
                    //  ctl[idx].click();                      
                    //}
                    ctl[0].value = `" + EscapeScriptValue(mValue) + @"`;
                    ";


            return strJS;
        }

        /// <summary>
        /// For select lists whose option values are not known, this returns a script that picks the
        /// first option whose visible text equals mValue exactly, using ===. If no option matches,
        /// the selection stays unchanged. Only the first matched select is searched.
        /// </summary>
        private string setValueOfElementbyText(string elem, string mValue)
        {
            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('" + elem + @"');

                    var idx = -1;

                    for (var i = 0; i < ctl[0].options.length; i++) {
                        if (ctl[0].options[i].text === `" + EscapeScriptValue(mValue) + @"`) {
                            ctl[0].selectedIndex = i;
                            break;
                        }
                    }

                    // ctl[0].value = `" + EscapeScriptValue(mValue) + @"`;
                    ";


            return strJS;
        }
        /// <summary>
        /// Returns a script that clicks the match at zero-based position itm. The index is spliced
        /// in as a number. An index past the last match makes the script throw, so callers that
        /// expect a missing element wrap the execution in try/catch.
        /// </summary>
        private string clickElement(string elem, int itm = 0)
        {
            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('" + elem + @"');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      //if(ctl[i].innerText == 'ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ'){
                      //   idx = i;
                      //   break;                      
                      // }
                    }
                    
                    //if(idx >=0 ){
                    //  ctl[idx].click();                      
                    //}
                    ctl[" + itm + @"].click();
                    ";

            return strJS;
        }

        /// <summary>
        /// Clicks the section link whose innerText equals itm exactly, including spacing and case.
        /// If no link matches, nothing is clicked and no error is raised. The caption is spliced
        /// into a single-quoted literal, so it must not contain a single quote. The pauses before
        /// and after give the section time to open.
        /// </summary>
        private void clickMainMenuItem(ependyseisAA51 m_pre, string itm)
        {
            mDelay(m_pre.mSpeed);

            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('.formLabelStyle A');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == '" + itm + @"'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);



            mDelay(m_pre.mSpeed);
        }



        /// <summary>
        /// Fills the beneficiary editor row and saves it. Each selector names a cell class plus the
        /// element type (input, select or textarea) that the page uses in that cell. The writes can
        /// run in any order, but the update click must come last or nothing is stored.
        /// </summary>
        private void FillStep02Itm02(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed*2);

            string strJS = setValueOfElement("#editTable .P_TaxCode input", m_pre.Step02.itm02.P_TaxCode);

            

            js.ExecuteScript(strJS);

           

            strJS = setValueOfElement("#editTable .P_LegalNameEng select", m_pre.Step02.itm02.P_LegalNameEng);

            js.ExecuteScript(strJS);

            // P_LegalName
            strJS = setValueOfElement("#editTable .P_LegalName input", m_pre.Step02.itm02.P_LegalName);

          

            js.ExecuteScript(strJS);

            //CNT_DistinctName
            strJS = setValueOfElement("#editTable .CNT_DistinctName input", m_pre.Step02.itm02.CNT_DistinctName);
           
            js.ExecuteScript(strJS);

            // CNT_FoundingYear
            strJS = setValueOfElement("#editTable .CNT_FoundingYear input", m_pre.Step02.itm02.CNT_FoundingYear);

           

            js.ExecuteScript(strJS);


            // CNT_LegalTypeID
            strJS = setValueOfElement("#editTable .CNT_LegalTypeID select", m_pre.Step02.itm02.CNT_LegalTypeID);

          

            js.ExecuteScript(strJS);

           //selGen
            strJS = setValueOfElement("#editTable .P_TaxOffice_Text select", m_pre.Step02.itm02.selGen);

            

            js.ExecuteScript(strJS);


            //CNT_StakodDescription
            strJS = setValueOfElement("#editTable .CNT_StakodDescription input", m_pre.Step02.itm02.CNT_StakodDescription);

            

            js.ExecuteScript(strJS);

        

            // CNT_TaxBookTypeID
            strJS = setValueOfElement("#editTable .CNT_TaxBookTypeID select", m_pre.Step02.itm02.CNT_TaxBookTypeID);

          

            js.ExecuteScript(strJS);

            // CNT_ActivitiesDescription
            strJS = setValueOfElement("#editTable .CNT_ActivitiesDescription input", m_pre.Step02.itm02.CNT_ActivitiesDescription);

            js.ExecuteScript(strJS);

           

            // CI_WebSite
            strJS = setValueOfElement("#editTable .CI_WebSite select", m_pre.Step02.itm02.CI_WebSite);

            js.ExecuteScript(strJS);

         

            // CI_Email_1
            strJS = setValueOfElement("#editTable .CI_Email_1 textarea", m_pre.Step02.itm02.CI_Email_1);

            js.ExecuteScript(strJS);

           


            //CNT_DistinctiveTitle
            strJS = setValueOfElement("#editTable .CNT_DistinctiveTitle select", m_pre.Step02.itm02.CNT_DistinctiveTitle);
           
            js.ExecuteScript(strJS);

           

            //CNT_CivicCompartment
            strJS = setValueOfElement("#editTable .CNT_CivicCompartment select", m_pre.Step02.itm02.CNT_CivicCompartment);
          

            js.ExecuteScript(strJS);

           

            // CI_PostCode
            strJS = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02.CI_PostCode);

           

            js.ExecuteScript(strJS);

          

            //CI_Address
            strJS = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02.CI_Address);

          

            js.ExecuteScript(strJS);

           

            //CI_City
            strJS = setValueOfElement("#editTable .CI_City select", m_pre.Step02.itm02.CI_City);

           

            js.ExecuteScript(strJS);

           

            // CI_Phone_1
            strJS = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02.CI_Phone_1);

           

            js.ExecuteScript(strJS);

           


            //CI_Fax_1
            strJS = setValueOfElement("#editTable .CI_Fax_1 input", m_pre.Step02.itm02.CI_Fax_1);

          

            js.ExecuteScript(strJS);


            mDelay(m_pre.mSpeed);

            // Saves the edited row. The caller then clicks the next tab image.
            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);
           
        }


        /// <summary>
        /// Opens the first row of this tab with a real WebDriver click rather than script, after
        /// waits of up to 180 s for the table and a button.
        /// </summary>
        private void FillStep02Itm02b(ependyseisAA51 m_pre)
        {

            mDelay(m_pre.mSpeed*4);
            string strJS = "";


            waitMore.Until(d => d.FindElements(By.Id("dataTable")).Count >= 1);


            // The wait on the line before guarantees a dataTable is present, so FirstOrDefault
            // here normally returns an element.
            waitMore.Until(d => d.FindElements(By.Id("dataTable")).FirstOrDefault().FindElements(By.TagName("button")).Count >= 1);

            bool isPresent = true;
            try
            {
                // If the wait times out or the click fails, the error is logged and filling
                // continues. The date write below then fails if no editor is open.
                IWebElement list = waitMore.Until(d => d.FindElement(By.Id("dataTable")).FindElements(By.TagName("button")).FirstOrDefault());
                mDelay(4 * m_pre.mSpeed);
                list.Click();

            }
            catch (Exception ex)
            {
                isPresent = false;
                mlog(ex.Message);

            }


            mDelay(m_pre.mSpeed*2);


            // The date is written as plain text. The XML must already hold the format the input
            // accepts.
            strJS = setValueOfElement("#editTable .DateVal1 input", m_pre.Step02.itm02b.DateVal1);
            js.ExecuteScript(strJS);


            mDelay(m_pre.mSpeed);


            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);

        }

        /// <summary>
        /// Main activity code tab. It adds a new row when an add button exists. Otherwise it opens
        /// the existing first row, then writes the code and start date and saves. After that, any
        /// further codes are added on the second tab.
        /// </summary>
        private void FillStep02Itm02c(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed);

            string strJS = "";

            bool isPresent = true;
            try
            {
                mDelay(2 * m_pre.mSpeed);

                // When there is no add-new button, ctl[0] is undefined, the script throws, and the
                // catch switches to the edit path.
                strJS = clickElement("#dataTable .addnew-button button", 0);
                js.ExecuteScript(strJS);

            }
            catch(Exception) { isPresent = false; }


          

            if(!isPresent)
            {
                // Waits until the first view row shows a code cell with at least 10 characters,
                // which is taken as a sign that the existing data has loaded. The ?. operators
                // keep a missing row or cell from throwing inside the wait.
                waitMore.Until(d => d.FindElements(By.ClassName("viewRow")).FirstOrDefault()?.FindElements(By.ClassName("KadEnumID")).FirstOrDefault()?.Text.Length>=10);


                strJS = clickElement("#dataTable tbody button", 0);

                js.ExecuteScript(strJS);

            }

               

           
            // The presence of selGen signals that the editor has rendered, so the writes below
            // find their fields.
            IWebElement panel = waitMore.Until(d => d.FindElement(By.Id("selGen")));


           

            strJS = setValueOfElement("#editTable .KadEnumID select", m_pre.Step02.itm02c.erot02c_1_KadEnumID);

             js.ExecuteScript(strJS);


            strJS = setValueOfElement("#editTable .StartDate input", m_pre.Step02.itm02c.erot02c_2_StartDate);
            js.ExecuteScript(strJS);


            mDelay(m_pre.mSpeed);


            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);


            // A null list and an empty list both skip the second tab.
            if (m_pre.Step02.itm02c.kad_loipon_drast != null)
            {
                if (m_pre.Step02.itm02c.kad_loipon_drast.Count() > 0)
                {
                    strJS = clickElement("#step23_uwtContainertd1", 0);
                    js.ExecuteScript(strJS);
                    int i = 0;
                    foreach (ependyseisStep02Itm02cKad_loipon_drast ckad in m_pre.Step02.itm02c.kad_loipon_drast)
                    {
                        if(i>0)
                        {
                            mDelay(2 * m_pre.mSpeed);
                        }
                      

                        // Rows are recounted on every pass, and a new code is added only while the
                        // row count is greater than i. For example, if each save adds a row,
                        // starting at 1 row lets entry 0 in, then 2 rows let entry 1 in. If the
                        // count stays at 1, entry 1 is skipped silently.
                        List<IWebElement> rows = driver.FindElements(By.XPath("//table[@id='dataTable']/tbody/tr")).ToList();

                        if (rows.Count() > i)
                        {
                            strJS = clickElement(".addnew-button button", 0);
                            js.ExecuteScript(strJS);

                            strJS = setValueOfElement("#editTable .KadEnumID select", ckad.erot02c_3_KadEnumID);
                            js.ExecuteScript(strJS);


                            strJS = setValueOfElement("#editTable .StartDate input", ckad.erot02c_4_StartDate);
                            js.ExecuteScript(strJS);

                            mDelay(2 * m_pre.mSpeed);


                            strJS = clickElement("#editTable .update-button button", 0);
                            js.ExecuteScript(strJS);

                        }
                        i++;


                    }


                }
            }


        }
        /// <summary>
        /// Installation-location tab. It opens the first row's editor by its edit button, or by the
        /// first button when there is no edit button, then fills eight location and contact fields
        /// and saves.
        /// </summary>
        private void FillStep02Itm02d(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed*6);
            string strJS = "";

            


            try
            {
                strJS = clickElement("#dataTable .edit-button button", 0);
                js.ExecuteScript(strJS);

            } catch (Exception)
            {
                strJS = clickElement("#dataTable button", 0);
                js.ExecuteScript(strJS);
            }

            

            mDelay(m_pre.mSpeed);
            strJS = clickElement("#dataTable .edit-button button", 0);
            js.ExecuteScript(strJS);

           
            mDelay(m_pre.mSpeed);


      

            // Any select element counts as the signal that the editor is ready. There is also a
            // four-unit pause before writing.
            IWebElement panel = waitMore.Until(d => d.FindElement(By.TagName("select")));
            
            mDelay(m_pre.mSpeed*4);

            strJS = setValueOfElement("#editTable .CI_Municipality_Code select", m_pre.Step02.itm02d.erot02d_1_CI_Municipality_Code);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02d.erot02d_2_CI_Address);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CN_Location input", m_pre.Step02.itm02d.erot02d_3_CN_Location);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02d.erot02d_4_CI_PostCode);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02d.erot02d_5_CI_Phone_1);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Fax_1 input", m_pre.Step02.itm02d.erot02d_6_CI_Fax_1);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Other input", m_pre.Step02.itm02d.erot02d_7_CI_Other);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02d.erot02d_8_CI_Email_1);
            js.ExecuteScript(strJS);


            mDelay(m_pre.mSpeed);


            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);


        }

        /// <summary>
        /// Legal representative tab. FindElements returns an empty list rather than throwing, so
        /// the presence of addNewRow decides between adding a new row and editing the first one.
        /// </summary>
        private void FillStep02Itm02e(ependyseisAA51 m_pre)
        {
            mDelay(6*m_pre.mSpeed);
            string strJS = "";


            


            bool isPresent = driver.FindElements(By.Id("addNewRow")).Count > 0;

            if (isPresent)
            {
                strJS = clickElement(".addnew-button button", 0);
                js.ExecuteScript(strJS);
                

            }
            else
            {
                strJS = clickElement("#dataTable .edit-button button", 0);
                js.ExecuteScript(strJS);
               
  
            }


            mDelay(m_pre.mSpeed);



            strJS = setValueOfElement("#editTable .CI_LastName input", m_pre.Step02.itm02e.erot02e_1_CI_LastName);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_FirstName input", m_pre.Step02.itm02e.erot02e_2_CI_FirstName);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_TIN select", m_pre.Step02.itm02e.erot02e_3_CI_TIN);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_TaxCode input", m_pre.Step02.itm02e.erot02e_4_CI_TaxCode);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CNT_VAT input", m_pre.Step02.itm02e.erot02e_5_CNT_VAT);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_CountryISO_Code select", m_pre.Step02.itm02e.erot02e_6_CI_CountryISO_Code);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_AdtOrPassportNo input", m_pre.Step02.itm02e.erot02e_8_CI_AdtOrPassportNo);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_CivicCompartment select", m_pre.Step02.itm02e.erot02e_9_CI_CivicCompartment);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Municipality_Code select", m_pre.Step02.itm02e.erot02e_10_CI_Municipality_Code);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02e.erot02e_11_CI_Address);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_City input", m_pre.Step02.itm02e.erot02e_12_CI_City);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02e.erot02e_13_CI_PostCode);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02e.erot02e_14_CI_Phone_1);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_MobilePhone input", m_pre.Step02.itm02e.erot02e_15_CI_MobilePhone);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02e.erot02e_16_CI_Email_1);
            js.ExecuteScript(strJS);


            
            mDelay(m_pre.mSpeed);




            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);
          

        }

        /// <summary>
        /// A second person tab with the same add-or-edit choice as FillStep02Itm02e. Its field list
        /// differs: there is no municipality select, and the erot02f numbering is shifted.
        /// </summary>
        private void FillStep02Itm02f(ependyseisAA51 m_pre) { 

            mDelay(6*m_pre.mSpeed);
            string strJS = "";





            bool isPresent = driver.FindElements(By.Id("addNewRow")).Count > 0;

            if (isPresent)
            {
                strJS = clickElement(".addnew-button button", 0);
                js.ExecuteScript(strJS);


            }
            else
            {
                strJS = clickElement("#dataTable .edit-button button", 0);
                js.ExecuteScript(strJS);


            }


            mDelay(m_pre.mSpeed);



            strJS = setValueOfElement("#editTable .CI_LastName input", m_pre.Step02.itm02f.erot02f_1_CI_LastName);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_FirstName input", m_pre.Step02.itm02f.erot02f_2_CI_FirstName);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_TIN select", m_pre.Step02.itm02f.erot02f_3_CI_TIN);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_TaxCode input", m_pre.Step02.itm02f.erot02f_4_CI_TaxCode);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CNT_VAT input", m_pre.Step02.itm02f.erot02f_5_CNT_VAT);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_CountryISO_Code select", m_pre.Step02.itm02f.erot02f_6_CI_CountryISO_Code);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_AdtOrPassportNo input", m_pre.Step02.itm02f.erot02f_7_CI_AdtOrPassportNo);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_CivicCompartment select", m_pre.Step02.itm02f.erot02f_8_CI_CivicCompartment);
            js.ExecuteScript(strJS);

          

            strJS = setValueOfElement("#editTable .CI_Address input", m_pre.Step02.itm02f.erot02f_9_CI_Address);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_City input", m_pre.Step02.itm02f.erot02f_10_CI_City);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_PostCode input", m_pre.Step02.itm02f.erot02f_11_CI_PostCode);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Phone_1 input", m_pre.Step02.itm02f.erot02f_12_CI_Phone_1);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_MobilePhone input", m_pre.Step02.itm02f.erot02f_13_CI_MobilePhone);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .CI_Email_1 input", m_pre.Step02.itm02f.erot02f_14_CI_Email_1);
            js.ExecuteScript(strJS);



            mDelay(m_pre.mSpeed);




            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);
        }


        
        /// <summary>
        /// Opens the first row's editor, waits up to 30 s for the municipality cell to confirm it
        /// is open, and saves without changing any field.
        /// </summary>
        private void FillStep02Itm02g(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed);
            string strJS = "";

            
            strJS = clickElement("#dataTable .edit-button button", 0);
            js.ExecuteScript(strJS);

            
            IWebElement panel = wait.Until(d => d.FindElement(By.ClassName("CI_Municipality_Code")));

        

            mDelay(m_pre.mSpeed);
            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);
        }
        

        /// <summary>
        /// Opens the first row, clears Comments1, pauses, writes the configured comment, then
        /// saves.
        /// </summary>
        private void FillStep02Itm02h(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed);
            string strJS = "";

            


            strJS = clickElement("#dataTable button", 0);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable  .Comments1 textarea", "");
            js.ExecuteScript(strJS);


            mDelay(m_pre.mSpeed);


            strJS = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step02.itm02h.erot02h_1_Comments1);
            js.ExecuteScript(strJS);


            mDelay(m_pre.mSpeed);


            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);
        }



        

        /// <summary>
        /// Edits existing holding rows in order. cnt is both the loop counter and the index of the
        /// edit button, so the third Step04 entry edits the third row (index 2). The XML entries
        /// must therefore follow the table's row order. An entry past the last row makes
        /// clickElement throw.
        /// </summary>
        private void FillStep04Itm04(ependyseisAA51 m_pre)
        {
            mDelay(5*m_pre.mSpeed);
            string strJS = "";


            

            int cnt = 0;
            foreach (ependyseisItm04 itm in m_pre.Step04)
            {
               

            strJS = clickElement("#dataTable .edit-button button", cnt);
                js.ExecuteScript(strJS);

               

                mDelay(m_pre.mSpeed);
                strJS = setValueOfElement("#editTable .IsExcluded input", itm.IsExcluded);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Location select", itm.Location);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .NewCode select", itm.NewCode);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .DeploymentSurface input", itm.DeploymentSurface);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .OwnershipPct input", itm.OwnershipPct);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .ProductionMethod select", itm.ProductionMethod);
                js.ExecuteScript(strJS);


                mDelay(m_pre.mSpeed);
                strJS = clickElement("#editTable .update-button button", 0);
                js.ExecuteScript(strJS);

                cnt++;
            }
        }



        // function ToLiteral (input)
        private static string ToLiteral(string input)
        {
            // Returns the C# source literal for a string by letting the CodeDom C# provider print
            // it. For example, a"b becomes "a\"b" with the surrounding quotes. The provider and
            // writer are disposed before the method returns.
            using (var writer = new StringWriter())
            {
                using (var provider = CodeDomProvider.CreateProvider("CSharp"))
                {
                    provider.GenerateCodeFromExpression(new CodePrimitiveExpression(input), writer, null);
                    return writer.ToString();
                }
            }
        }

        /// <summary>
        /// Clicks the first navigation image to return to the section list. A script error is
        /// logged instead of thrown, so the following step still runs.
        /// </summary>
        private void GoToHome(ependyseisAA51 m_pre)
        {
            
            mDelay(m_pre.mSpeed);

            string strJS = "";

            strJS = clickElement("#naviImage1", 0);


            try
            {
                js.ExecuteScript(strJS);

            }
            catch (Exception ex)
            {
                mlog(ex.Message);
            }
        }

        /// <summary>
        /// Opens the requested-expenses section by its fixed link text, with a pause on each side.
        /// </summary>
        private void GoToSTEP_05(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed);

            string strJS = "";

            strJS = @" 
                    var ctl = document.querySelectorAll('.formLabelStyle A');

                    var idx = -1;

                    for ( i = 0; i < ctl.length; i++) {                      
                      if(ctl[i].innerText == 'ΑΙΤΟΥΜΕΝΕΣ ΔΑΠΑΝΕΣ ΕΠΕΝΔΥΤΙΚΟΥ ΣΧΕΔΙΟΥ'){
                         idx = i;
                         break;                      
                       }
                    }
                    
                    if(idx >=0 ){
                      ctl[idx].click();                      
                    }
                    
                    ";

            js.ExecuteScript(strJS);



            mDelay(m_pre.mSpeed);
        }

        /// <summary>
        /// Edits the first row of the section's opening tab with two comment inputs and saves. It
        /// then switches to the #naviImage4 tab and writes Comments1b into that tab's first-row
        /// textarea.
        /// </summary>
        private void FillStep05(ependyseisAA51 m_pre)
        {
            string strJS;
            mDelay(m_pre.mSpeed * 5);

            strJS = clickElement("#dataTable button", 0);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .Comments1 input", m_pre.Step05.itm05.Comments1);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .Comments2 input", m_pre.Step05.itm05.Comments2);
            js.ExecuteScript(strJS);

            mDelay(m_pre.mSpeed);
            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);

            strJS = clickElement("#naviImage4", 0);
            js.ExecuteScript(strJS);

            mDelay(m_pre.mSpeed*5);


                strJS = clickElement("#dataTable button", 0);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .Comments1 textarea", m_pre.Step05.itm05.Comments1b);
                js.ExecuteScript(strJS);

                mDelay(m_pre.mSpeed);
                strJS = clickElement("#editTable .update-button button", 0);
                js.ExecuteScript(strJS);

                mDelay(m_pre.mSpeed);

            

        }

        /// <summary>
        /// Waits up to 180 s for the add-row area to contain a button. Then, for each Step06 entry,
        /// it adds a new row, fills it and saves, so running this twice adds duplicate rows.
        /// </summary>
        private void FillStep06(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed * 5);
            string strJS = "";

            


            waitMore.Until(d => d.FindElements(By.Id("addNewRow")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 0);
                    

            foreach (ependyseisItm06 itm in m_pre.Step06)
            {
                mDelay(m_pre.mSpeed);

                strJS = clickElement("#addNewRow button", 0);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CE_CallActionID select", itm.CE_CallActionID);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CID_CallExpenseID select", itm.CID_CallExpenseID);
                js.ExecuteScript(strJS);

                // The specifications list is matched by visible option text, unlike the other
                // selects, which are matched by option value.
                strJS = setValueOfElementbyText("#editTable .CID_Specifications select", itm.CID_Specifications);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CID_Description textarea", itm.CID_Description);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CID_SupplierID select", itm.CID_SupplierID);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CID_Quantity input", itm.CID_Quantity);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CID_Value input", itm.CID_Value);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .CID_EvaluatorComments input", itm.CID_EvaluatorComments);
                js.ExecuteScript(strJS);



                // The save runs right after the writes. The pause at the top of the next iteration
                // gives it time to finish before the next add click.
                strJS = clickElement("#editTable .update-button button", 0);
                js.ExecuteScript(strJS);


            }

            mDelay(m_pre.mSpeed);
        }



        /// <summary>
        /// Waits for a button in the first dataTable, opens the first body row, writes the private
        /// capital and loan amounts as text, and saves.
        /// </summary>
        private void FillStep07(ependyseisAA51 m_pre)
        {
            mDelay(m_pre.mSpeed * 5);
            string strJS = "";




            waitMore.Until(d => d.FindElements(By.Id("dataTable")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 0);

            strJS = clickElement("#dataTable tbody button", 0);

            js.ExecuteScript(strJS);



            mDelay(m_pre.mSpeed);



            strJS = setValueOfElement("#editTable .PrivateCapital input", m_pre.Step07.itm07.PrivateCapital);
            js.ExecuteScript(strJS);

            strJS = setValueOfElement("#editTable .Loan input", m_pre.Step07.itm07.Loan);
            js.ExecuteScript(strJS);


            strJS = clickElement("#editTable .update-button button", 0);
            js.ExecuteScript(strJS);

        }


        /// <summary>
        /// Uploads one attachment for each Step08.itm08 entry into a newly added list row, then
        /// optionally fills the acceptance selects on the second tab.
        /// </summary>
        private void FillStep08(ependyseisAA51 m_pre)
        {

            mDelay(m_pre.mSpeed * 5);
            string strJS = "";




            waitMore.Until(d => d.FindElements(By.Id("step8_uwtContainer__ctl0_tab8_1_btnAdd")).Count > 0);

            int cnt = 0;
            foreach (ependyseisStep08Attachment itm in m_pre.Step08.itm08)
            {
                mDelay(m_pre.mSpeed*4);

                // Row ids are derived from the panel's tr count minus one, floored at zero. For
                // example, 3 rows give ctrl2 ids, and an empty table gives ctrl0. The XML member
                // names end in ctrl0 but are used for every row.
                int cntRow = driver.FindElement(By.Id("step8_uwtContainer__ctl0_tab8_1_tablePanel")).FindElements(By.TagName("tr")).Count;

                cnt = cntRow - 1;

                if (cnt == -1) cnt = 0;

                strJS = clickElement("#step8_uwtContainer__ctl0_tab8_1_btnAdd", 0);
                js.ExecuteScript(strJS);

                mDelay(m_pre.mSpeed*3);



                strJS = setValueOfElement("#step8_uwtContainer__ctl0_tab8_1_myListView_ctrl" + cnt + "_cmbADS_DocumentCode", itm.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_cmbADS_DocumentCode);

                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#step8_uwtContainer__ctl0_tab8_1_myListView_ctrl" + cnt + "_txtADS_Description", itm.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_Description);

                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#step8_uwtContainer__ctl0_tab8_1_myListView_ctrl" + cnt + "_txtADS_Comments", itm.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_Comments);

                js.ExecuteScript(strJS);

                // Waits for this row's file input. The add click above must have rendered the row
                // before the path can be sent.
                waitMore.Until(d => d.FindElements(By.Id("step8_uwtContainer__ctl0_tab8_1_myListView_ctrl" + cnt + "_fileUpload")).Count > 0);

                IWebElement uploadElement = driver.FindElement(By.Id("step8_uwtContainer__ctl0_tab8_1_myListView_ctrl" + cnt + "_fileUpload"));

                // Sending a local path to a file input makes the browser attach that file, so the
                // path must exist on this machine.
                uploadElement.SendKeys(itm.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUpload);

                mDelay(m_pre.mSpeed);


                // Inserts the row with its file. The pause that follows and the four-unit pause at
                // the next loop start give the upload time before the rows are recounted.
                strJS = clickElement("#step8_uwtContainer__ctl0_tab8_1_myListView_ctrl" + cnt + "_ibtnInsert", 0);
                js.ExecuteScript(strJS);


                mDelay(m_pre.mSpeed);




            }

            if (m_pre.Step08.itm08b != null)
            {

                // Switches to the second tab of the attachments section before looking for its
                // data table.
                strJS = clickElement("#step8_uwtContainertd1", 0);
                js.ExecuteScript(strJS);


                mDelay(m_pre.mSpeed * 5);


                waitMore.Until(d => d.FindElements(By.Id("dataTable")).FirstOrDefault()?.FindElements(By.TagName("button")).Count > 0);

                strJS = clickElement("#dataTable tbody button", 0);

                js.ExecuteScript(strJS);



                mDelay(m_pre.mSpeed);






                // Five acceptance selects are set by option value, and then the row is saved.
                strJS = setValueOfElement("#editTable .IntVal1 select", m_pre.Step08.itm08b.erot07_1_IntVal1);
                js.ExecuteScript(strJS);
                strJS = setValueOfElement("#editTable .IntVal2 select", m_pre.Step08.itm08b.erot07_2_IntVal2);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal3 select", m_pre.Step08.itm08b.erot07_3_IntVal3);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal4 select", m_pre.Step08.itm08b.erot07_4_IntVal4);
                js.ExecuteScript(strJS);

                strJS = setValueOfElement("#editTable .IntVal5 select", m_pre.Step08.itm08b.erot07_5_IntVal5);
                js.ExecuteScript(strJS);




                strJS = clickElement("#editTable .update-button button", 0);
                js.ExecuteScript(strJS);

            }



        }



        #region Helpers

        /// <summary>
        /// Shows the assembly's product version in the window title, replacing the title set in the
        /// designer.
        /// </summary>
        private void frmMain_Load_1(object sender, EventArgs e)
        {
            this.Text = String.Format("Ependyseis AA51 - v.{0}", System.Windows.Forms.Application.ProductVersion);
        }

        /// <summary>
        /// Wired to btnTest, which the designer creates hidden. The handler does nothing.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {

        }

        private void txtLog_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Waits up to 30 s for an XPath match, then queries again and clicks the first match.
        /// </summary>
        private void ClickAndGoByExPath(string ExPath)
        {
            wait.Until(d => d.FindElements(By.XPath(ExPath)).Count()>0);

            driver.FindElements(By.XPath(ExPath))[0].Click();
        }
        /// <summary>
        /// Waits for any element with class el, then logs each element's text until one starts with
        /// tx and clicks it. IndexOf(...) == 0 means a prefix match, so the caption "Edit" matches
        /// "Edit all" but not "Quick Edit". A null tx becomes empty, and IndexOf("") returns 0, so
        /// the first element is clicked. If nothing matches, nothing is clicked.
        /// </summary>
        private void ClickAndGo(ependyseisAA51 m_pre, string el, string tx)
        {
           
            wait.Until(d => d.FindElements(By.ClassName(el)).Count() > 0);

            IList<IWebElement> returnElement = driver.FindElements(By.ClassName(el)).ToList();

            
            foreach (IWebElement itm in returnElement)
            {
                mlog(itm.Text);
                if (itm.Text.IndexOf(tx ?? "") == 0)
                {
                    
                    itm.Click();
                    break;
                }
                
            }



        }

        #endregion
    }
}
