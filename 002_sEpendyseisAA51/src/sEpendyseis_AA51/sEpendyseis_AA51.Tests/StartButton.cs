using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using OpenQA.Selenium;

namespace sEpendyseis_AA51.Tests
{
    // The child process of a PortalRun, run from this folder as the program runs from its own: it opens frmMain,
    // prints its title, presses Start, closes each message box (printing its text), quits the browser that Start opened and prints
    // what the log window holds.
    static class StartButton
    {
        [STAThread]
        static void Main()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var form = new frmMain();
            form.Show();
            Console.WriteLine(form.Text);
            Control log = form.Controls["txtLog"];
            // A message box runs its own message loop, so this UI-thread timer still ticks while
            // Start waits on a box, and it closes the box.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // For a form without that private field, nothing is printed after the prefix.
                    Console.WriteLine("MessageBox: " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            // The browser is quit in finally, so it does not outlive a Start that throws.
            try
            {
                ((Button)form.Controls["btnStart"]).PerformClick();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Stopped: " + ex.Message);
            }
            finally
            {
                (typeof(frmMain).GetField("driver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) as IWebDriver)?.Quit();
            }
            Console.WriteLine(log.Text);
        }
    }
}
