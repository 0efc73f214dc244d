/*
 * Runs a small calculator window in which TextBox1 serves as both the input line and the display.
 * Digit, point and operator buttons each append one character to its text, and the "=" button
 * passes the whole string to a VBScript ScriptControl, then writes the result back in its place.
 * The "C" button empties the box, one menu item copies its text to the clipboard, another shows a
 * message box and a third ends the application. The text box is the only state the handlers share,
 * so operator order is never checked while keys are pressed; an expression is judged only when "="
 * is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace alhhasba
{
    [DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [DebuggerNonUserCode()]
        public Form1()
        {
            // Registers the new form in the shared weak-reference list before any control exists;
            // a weak reference does not keep the form alive after it closes.
            __ENCAddToList(this);
            InitializeComponent();
        }

        /// <summary>
        /// Static, so one list is shared by every Form1 instance; all access goes through a lock on
        /// the list itself.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();
        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            var delegateList = __ENCList;
            bool lockTaken = false;
            try
            {
                // The ref overload sets lockTaken only once the lock is actually held, so the
                // finally block releases only a lock that was taken.
                System.Threading.Monitor.Enter(delegateList, ref lockTaken);
                // Dead entries are pruned only when the list is full, that is, just before the
                // next Add would have to grow the backing array.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int fromIndex = 0;
                    var loopTo = __ENCList.Count - 1;
                    // Compacts in place and keeps order: each live entry is moved down to
                    // fromIndex, which then counts the survivors.
                    for (int i = 0; i <= loopTo; i++)
                    {
                        if (__ENCList[i].IsAlive)
                        {
                            if (i != fromIndex)
                            {
                                __ENCList[fromIndex] = __ENCList[i];
                            }

                            fromIndex += 1;
                        }
                    }

                    // Example: with Count and Capacity both 4 and entries 1 and 3 dead, entries 0
                    // and 2 move to slots 0 and 1, fromIndex ends at 2, RemoveRange(2, 2) drops
                    // the tail and Capacity becomes 2, so the Add below grows the list again.
                    __ENCList.RemoveRange(fromIndex, __ENCList.Count - fromIndex);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(delegateList);
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null if InitializeComponent never ran, and managed parts are
                // released only when disposing is true.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                // Sits in finally so the base form is still disposed even if releasing the
                // components throws.
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip1 = new ToolTip(components);
            MenuStrip1 = new MenuStrip();
            ملفToolStripMenuItem = new ToolStripMenuItem();
            نسخToolStripMenuItem = new ToolStripMenuItem();
            نسخToolStripMenuItem.Click += new EventHandler(نسخToolStripMenuItem_Click);
            خروجToolStripMenuItem = new ToolStripMenuItem();
            خروجToolStripMenuItem.Click += new EventHandler(خروجToolStripMenuItem_Click);
            عنالبرنامجToolStripMenuItem = new ToolStripMenuItem();
            عنالبرنامجToolStripMenuItem.Click += new EventHandler(عنالبرنامجToolStripMenuItem_Click);
            Button1 = new Button();
            Button1.Click += new EventHandler(Button1_Click);
            Button2 = new Button();
            Button2.Click += new EventHandler(Button2_Click);
            Button3 = new Button();
            Button3.Click += new EventHandler(Button3_Click);
            Button4 = new Button();
            Button4.Click += new EventHandler(Button4_Click);
            Button5 = new Button();
            Button5.Click += new EventHandler(Button5_Click);
            Button6 = new Button();
            Button6.Click += new EventHandler(Button6_Click);
            Button7 = new Button();
            Button7.Click += new EventHandler(Button7_Click);
            Button8 = new Button();
            Button8.Click += new EventHandler(Button8_Click);
            Button9 = new Button();
            Button9.Click += new EventHandler(Button9_Click);
            Button10 = new Button();
            Button10.Click += new EventHandler(Button10_Click);
            Button11 = new Button();
            Button11.Click += new EventHandler(Button11_Click);
            Button12 = new Button();
            Button12.Click += new EventHandler(Button12_Click);
            Button13 = new Button();
            Button13.Click += new EventHandler(Button13_Click);
            Button14 = new Button();
            Button14.Click += new EventHandler(Button14_Click);
            Button15 = new Button();
            Button15.Click += new EventHandler(Button15_Click);
            Button16 = new Button();
            Button16.Click += new EventHandler(Button16_Click);
            Label1 = new Label();
            TextBox1 = new TextBox();
            TextBox1.TextChanged += new EventHandler(TextBox1_TextChanged);
            Button17 = new Button();
            Button17.Click += new EventHandler(Button17_Click);
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // ToolTip1
            // 
            ToolTip1.OwnerDraw = true;
            ToolTip1.ShowAlways = true;
            ToolTip1.StripAmpersands = true;
            // 
            // MenuStrip1
            // 
            MenuStrip1.Items.AddRange(new ToolStripItem[] { ملفToolStripMenuItem, عنالبرنامجToolStripMenuItem });
            MenuStrip1.Location = new Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new Size(214, 28);
            MenuStrip1.TabIndex = 0;
            MenuStrip1.Text = "MenuStrip1";
            MenuStrip1.UseWaitCursor = true;
            // 
            // ملفToolStripMenuItem
            // 
            ملفToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { نسخToolStripMenuItem, خروجToolStripMenuItem });
            ملفToolStripMenuItem.Name = "ملفToolStripMenuItem";
            ملفToolStripMenuItem.Size = new Size(50, 24);
            ملفToolStripMenuItem.Text = "ملف";
            // 
            // نسخToolStripMenuItem
            // 
            نسخToolStripMenuItem.Name = "نسخToolStripMenuItem";
            نسخToolStripMenuItem.Size = new Size(110, 24);
            نسخToolStripMenuItem.Text = "نسخ";
            // 
            // خروجToolStripMenuItem
            // 
            خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            خروجToolStripMenuItem.Size = new Size(152, 24);
            خروجToolStripMenuItem.Text = "خروج";
            // 
            // عنالبرنامجToolStripMenuItem
            // 
            عنالبرنامجToolStripMenuItem.Name = "عنالبرنامجToolStripMenuItem";
            عنالبرنامجToolStripMenuItem.Size = new Size(90, 24);
            عنالبرنامجToolStripMenuItem.Text = "عن البرنامج";
            // 
            // Button1
            // 
            Button1.Location = new Point(161, 85);
            Button1.Name = "Button1";
            Button1.Size = new Size(44, 37);
            Button1.TabIndex = 1;
            Button1.Text = "C";
            Button1.UseVisualStyleBackColor = true;
            Button1.UseWaitCursor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(14, 257);
            Button2.Name = "Button2";
            Button2.Size = new Size(44, 37);
            Button2.TabIndex = 2;
            Button2.Text = "=";
            Button2.UseVisualStyleBackColor = true;
            Button2.UseWaitCursor = true;
            // 
            // Button3
            // 
            Button3.Location = new Point(14, 214);
            Button3.Name = "Button3";
            Button3.Size = new Size(44, 37);
            Button3.TabIndex = 3;
            Button3.Text = "+";
            Button3.UseVisualStyleBackColor = true;
            Button3.UseWaitCursor = true;
            // 
            // Button4
            // 
            Button4.Location = new Point(14, 171);
            Button4.Name = "Button4";
            Button4.Size = new Size(44, 37);
            Button4.TabIndex = 4;
            Button4.Text = "-";
            Button4.UseVisualStyleBackColor = true;
            Button4.UseWaitCursor = true;
            // 
            // Button5
            // 
            Button5.Location = new Point(64, 214);
            Button5.Name = "Button5";
            Button5.Size = new Size(44, 37);
            Button5.TabIndex = 5;
            Button5.Text = "3";
            Button5.UseVisualStyleBackColor = true;
            Button5.UseWaitCursor = true;
            // 
            // Button6
            // 
            Button6.Location = new Point(64, 171);
            Button6.Name = "Button6";
            Button6.Size = new Size(44, 37);
            Button6.TabIndex = 6;
            Button6.Text = "6";
            Button6.UseVisualStyleBackColor = true;
            Button6.UseWaitCursor = true;
            // 
            // Button7
            // 
            Button7.Location = new Point(14, 85);
            Button7.Name = "Button7";
            Button7.Size = new Size(44, 37);
            Button7.TabIndex = 7;
            Button7.Text = "/";
            Button7.UseVisualStyleBackColor = true;
            Button7.UseWaitCursor = true;
            // 
            // Button8
            // 
            Button8.Location = new Point(14, 128);
            Button8.Name = "Button8";
            Button8.Size = new Size(44, 37);
            Button8.TabIndex = 8;
            Button8.Text = "*";
            Button8.UseVisualStyleBackColor = true;
            Button8.UseWaitCursor = true;
            // 
            // Button9
            // 
            Button9.Location = new Point(62, 128);
            Button9.Name = "Button9";
            Button9.Size = new Size(44, 37);
            Button9.TabIndex = 9;
            Button9.Text = "9";
            Button9.UseVisualStyleBackColor = true;
            Button9.UseWaitCursor = true;
            // 
            // Button10
            // 
            Button10.Location = new Point(64, 257);
            Button10.Name = "Button10";
            Button10.Size = new Size(44, 37);
            Button10.TabIndex = 10;
            Button10.Text = ".";
            Button10.UseVisualStyleBackColor = true;
            Button10.UseWaitCursor = true;
            // 
            // Button11
            // 
            Button11.Location = new Point(111, 214);
            Button11.Name = "Button11";
            Button11.Size = new Size(44, 37);
            Button11.TabIndex = 11;
            Button11.Text = "2";
            Button11.UseVisualStyleBackColor = true;
            Button11.UseWaitCursor = true;
            // 
            // Button12
            // 
            Button12.Location = new Point(111, 171);
            Button12.Name = "Button12";
            Button12.Size = new Size(44, 37);
            Button12.TabIndex = 12;
            Button12.Text = "5";
            Button12.UseVisualStyleBackColor = true;
            Button12.UseWaitCursor = true;
            // 
            // Button13
            // 
            Button13.Location = new Point(111, 128);
            Button13.Name = "Button13";
            Button13.Size = new Size(44, 37);
            Button13.TabIndex = 13;
            Button13.Text = "8";
            Button13.UseVisualStyleBackColor = true;
            Button13.UseWaitCursor = true;
            // 
            // Button14
            // 
            Button14.Location = new Point(161, 214);
            Button14.Name = "Button14";
            Button14.Size = new Size(44, 37);
            Button14.TabIndex = 14;
            Button14.Text = "1";
            Button14.UseVisualStyleBackColor = true;
            Button14.UseWaitCursor = true;
            // 
            // Button15
            // 
            Button15.Location = new Point(161, 171);
            Button15.Name = "Button15";
            Button15.Size = new Size(44, 37);
            Button15.TabIndex = 15;
            Button15.Text = "4";
            Button15.UseVisualStyleBackColor = true;
            Button15.UseWaitCursor = true;
            // 
            // Button16
            // 
            Button16.Location = new Point(161, 128);
            Button16.Name = "Button16";
            Button16.Size = new Size(44, 37);
            Button16.TabIndex = 16;
            Button16.Text = "7";
            Button16.UseVisualStyleBackColor = true;
            Button16.UseWaitCursor = true;
            // 
            // Label1
            // 
            Label1.BackColor = Color.FromArgb(255, 255, 192);
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Font = new Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.Location = new Point(62, 85);
            Label1.Name = "Label1";
            Label1.Size = new Size(94, 34);
            Label1.TabIndex = 17;
            Label1.Text = "سديم";
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            Label1.UseWaitCursor = true;
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(15, 34);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(192, 40);
            TextBox1.TabIndex = 18;
            TextBox1.TextAlign = HorizontalAlignment.Right;
            TextBox1.UseWaitCursor = true;
            // 
            // Button17
            // 
            Button17.Location = new Point(118, 257);
            Button17.Name = "Button17";
            Button17.Size = new Size(89, 36);
            Button17.TabIndex = 19;
            Button17.Text = "0";
            Button17.UseVisualStyleBackColor = true;
            Button17.UseWaitCursor = true;
            // 
            // Form1
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(214, 308);
            Controls.Add(Button17);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            Controls.Add(Button16);
            Controls.Add(Button15);
            Controls.Add(Button14);
            Controls.Add(Button13);
            Controls.Add(Button12);
            Controls.Add(Button11);
            Controls.Add(Button10);
            Controls.Add(Button9);
            Controls.Add(Button8);
            Controls.Add(Button7);
            Controls.Add(Button6);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(MenuStrip1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MainMenuStrip = MenuStrip1;
            Name = "Form1";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تصميم ركن الأصدقاء";
            UseWaitCursor = true;
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Synchronized accessors lock on the form instance, so every get and set of these control
        /// properties is serialized per form.
        /// </summary>
        internal virtual ToolTip ToolTip1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual MenuStrip MenuStrip1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ToolStripMenuItem ملفToolStripMenuItem { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ToolStripMenuItem نسخToolStripMenuItem { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ToolStripMenuItem خروجToolStripMenuItem { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual ToolStripMenuItem عنالبرنامجToolStripMenuItem { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button3 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button4 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button5 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button6 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button7 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button8 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button9 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button10 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button11 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button12 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button13 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button14 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button15 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button16 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Label Label1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual TextBox TextBox1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Button Button17 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        private void نسخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copy places only the current selection on the clipboard, so the whole text is
            // selected first; an empty box selects nothing.
            TextBox1.SelectAll();
            TextBox1.Copy();
        }

        private void عنالبرنامجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("تصميم وبرمجة سديم ركن الأصدقاء -_-", MsgBoxStyle.OkOnly);
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // Every digit, point and operator handler follows this pattern: it appends one
            // character to the end and does nothing else.
            TextBox1.Text = TextBox1.Text + "6";
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void Button9_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "9";
        }

        private void Button14_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "1";
        }

        private void Button11_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "2";
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "3";
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "4";
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "5";
        }

        private void Button16_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "7";
        }

        private void Button13_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "8";
        }

        private void Button17_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "0";
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            // A second point is not blocked here; "1..2" passes the filter in Button2_Click, Eval
            // then fails, and the text stays as typed.
            TextBox1.Text = TextBox1.Text + ".";
        }

        private void Button7_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "/";
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Each character must be a digit, a point, one of + - * /, a parenthesis, a space or a
            // line break; otherwise the click returns with no message. Example: "2+a" stops at
            // 'a'. An empty box passes this loop.
            foreach (char ch in TextBox1.Text)
            {
                if ("0123456789.+-*/() \r\n".IndexOf(ch) < 0)
                    return;
            }
            // A new late-bound COM ScriptControl is created on every click and no reference is
            // kept between clicks.
            object mathcalc = Interaction.CreateObject("ScriptControl", "");
            // The language has to be set before Eval can be called on the control.
            NewLateBinding.LateSet(mathcalc, null, "Language", new[] { "VBScript" }, null, null);
            try
            {
                // The result replaces the expression, so the next presses build on it. Example:
                // "12/4+1" gives 4, and "7/2" gives 3.5 because VBScript "/" is floating division.
                TextBox1.Text = Conversions.ToString(NewLateBinding.LateGet(mathcalc, null, "Eval", new object[] { TextBox1.Text }, null, null, null));
            }
            catch (Exception)
            {
                // what can't be worked out stays on the display
            }
            // Drops the only reference to the control once evaluation is done.
            mathcalc = null;
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "*";
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "-";
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            TextBox1.Text = TextBox1.Text + "+";
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole application at once instead of closing only this form.
            ProjectData.EndApp();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Clears the entire expression; no handler removes a single character.
            TextBox1.Text = "";
        }
    }
}
