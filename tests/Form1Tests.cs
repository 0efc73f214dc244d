/*
 * Drives Form1 through its real controls. Each test shows the form, clicks buttons by control
 * name, then reads the display text box or the clipboard. The assertions fix what the buttons do:
 * Button2 evaluates the display and Button1 clears it. The About test uses a timer to catch the
 * message box, because the box blocks the click that opens it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace alhhasba.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// The form is shown before any clicks, and each test disposes it with using.
        /// </summary>
        static Form1 Shown()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Clicks run in the given order. A name that matches no control throws on PerformClick.
        /// </summary>
        static void Click(Form form, params string[] buttons)
        {
            foreach (var name in buttons)
                ((Button)form.Controls[name]).PerformClick();
        }

        static string Display(Form form) => form.Controls["TextBox1"].Text;

        /// <summary>
        /// Finds a drop-down item, by its Name key, under the top menu entry ملفToolStripMenuItem.
        /// </summary>
        static ToolStripItem FileItem(Form form, string name) =>
            ((ToolStripMenuItem)form.MainMenuStrip.Items["ملفToolStripMenuItem"]).DropDownItems[name];

        [Fact]
        public void DigitAndPointButtonsWriteInOrder()
        {
            using (var form = Shown())
            {
                // By the expected text, these buttons write 1 through 9, then the point, then 0.
                Click(form, "Button14", "Button11", "Button5", "Button15", "Button12", "Button6",
                    "Button16", "Button13", "Button9", "Button10", "Button17");
                Assert.Equal("123456789.0", Display(form));
            }
        }

        [Fact]
        public void OperatorButtonsWriteTheirSigns()
        {
            using (var form = Shown())
            {
                // Button3, Button4, Button8 and Button7 write plus, minus, times and divide.
                Click(form, "Button3", "Button4", "Button8", "Button7");
                Assert.Equal("+-*/", Display(form));
            }
        }

        [Fact]
        public void CEmptiesTheDisplay()
        {
            using (var form = Shown())
            {
                // Button1 clears the typed 7+.
                Click(form, "Button16", "Button3", "Button1");
                Assert.Equal("", Display(form));
            }
        }

        [Fact]
        public void EqualsWorksTheExpressionOutAndLeavesWhatItCannot()
        {
            using (var form = Shown())
            {
                // 7+8*2 gives 23, so multiplication is done before addition.
                Click(form, "Button16", "Button3", "Button13", "Button8", "Button11", "Button2");
                Assert.Equal("23", Display(form));
                // 7/2 gives 3.5, not an integer quotient.
                Click(form, "Button1", "Button16", "Button7", "Button11", "Button2");
                Assert.Equal("3.5", Display(form));
                form.Controls["TextBox1"].Text = "2+a";
                Click(form, "Button2");
                Assert.Equal("2+a", Display(form));
                // A trailing operator is left as typed.
                Click(form, "Button1", "Button16", "Button3", "Button2");
                Assert.Equal("7+", Display(form));
                // Dividing by zero also leaves the text unchanged.
                Click(form, "Button1", "Button16", "Button7", "Button17", "Button2");
                Assert.Equal("7/0", Display(form));
            }
        }

        [Fact]
        public void CopyPutsTheWholeDisplayOnTheClipboard()
        {
            using (var form = Shown())
            {
                Click(form, "Button16", "Button3", "Button13");
                FileItem(form, "نسخToolStripMenuItem").PerformClick();
                Assert.Equal("7+8", Clipboard.GetText());
            }
        }

        [Fact]
        public void AboutShowsTheCredit()
        {
            using (var form = Shown())
            {
                string shown = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Any open form other than the main one is taken as the message box. Until it
                    // appears, the tick does nothing.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box == null) return;
                    // Stopping first keeps later ticks from reading a closed box.
                    timer.Stop();
                    // Mono's message box draws its text itself, from this field
                    shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                };
                timer.Start();
                // This returns only after the timer handler closes the box.
                form.MainMenuStrip.Items["عنالبرنامجToolStripMenuItem"].PerformClick();
                Assert.Equal("تصميم وبرمجة سديم ركن الأصدقاء -_-", shown);
            }
        }
    }
}
