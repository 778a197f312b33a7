using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WaveformAnalyzerConfig.Tests
{
    /// <summary>
    /// Drives the dialogs as a user does: controls found by name, buttons clicked, and each modal
    /// form that a click opens (a message box, the colour, font or file dialog) answered by a timer.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Shows the dialog, which runs its Load, and hands it back.
        /// </summary>
        public static T Shown<T>(T dialog) where T : Form
        {
            dialog.Show();
            return dialog;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks the named control. Each form that opens while the click runs is handed once to
        /// answer, then closed if answer left it open.
        /// </summary>
        public static void Click(Control parent, string name, Action<Form> answer)
        {
            List<Form> known = Application.OpenForms.Cast<Form>().ToList();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(form) || !form.Visible)
                        continue;
                    known.Add(form);
                    try { answer(form); }
                    catch (Exception e) { failure = e; }
                    if (form.DialogResult == DialogResult.None)
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                Control control = Find<Control>(parent, name);
                if (control is Button)
                    ((Button)control).PerformClick();
                else
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
                throw failure;
        }

        /// <summary>
        /// Clicks OK and asserts that it is refused: one message box, and the dialog stays open.
        /// Hands back the text of the message, which Mono's message box keeps in msgbox_text.
        /// </summary>
        public static string ClickOkRefused(Form dialog)
        {
            List<Form> messages = new List<Form>();
            Click(dialog, "buttonOK", messages.Add);
            Form message = Xunit.Assert.Single(messages);
            Xunit.Assert.True(dialog.Visible);
            dialog.Close();
            return (string)message.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(message);
        }

        /// <summary>
        /// Answers the colour dialog with the given colour: its preview panel holds what OK takes.
        /// </summary>
        public static Action<Form> PickColor(Color color)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                    if (control.GetType() == typeof(Panel))
                        control.BackColor = color;
                ClickButton(form, "OK");
            };
        }

        /// <summary>
        /// Answers the font dialog with the given size taken from its list of sizes.
        /// </summary>
        public static Action<Form> PickFontSize(int size)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                    if (control is ListBox && ((ListBox)control).Items.Contains(size.ToString()))
                        ((ListBox)control).SelectedItem = size.ToString();
                ClickButton(form, "OK");
            };
        }

        /// <summary>
        /// Answers the open file dialog with the given path, typed into its empty file name box.
        /// </summary>
        public static Action<Form> OpenFile(string path)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                    if (control.GetType() == typeof(ComboBox) && control.Text == "")
                        control.Text = path;
                ClickButton(form, "Open");
            };
        }

        /// <summary>
        /// Answers the file dialog of the given title with the path, and collects each other form
        /// that opens, such as the message that refuses the file.
        /// </summary>
        public static Action<Form> OpenFile(string title, string path, List<Form> others)
        {
            return form =>
            {
                if (form.Text == title)
                    OpenFile(path)(form);
                else
                    others.Add(form);
            };
        }

        private static void ClickButton(Form form, string text)
        {
            foreach (Control control in form.Controls)
                if (control is Button && control.Text == text)
                    ((Button)control).PerformClick();
        }

        /// <summary>
        /// Writes a silent PCM WAV file, 8000 samples a second of 16 bits on one channel.
        /// </summary>
        public static string WriteWav(int durationInMs)
        {
            string path = System.IO.Path.GetTempFileName();
            int dataSize = durationInMs * 16;
            using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(System.IO.File.Create(path)))
            {
                writer.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + dataSize);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(8000);
                writer.Write(16000);
                writer.Write((short)2);
                writer.Write((short)16);
                writer.Write(System.Text.Encoding.ASCII.GetBytes("data"));
                writer.Write(dataSize);
                writer.Write(new byte[dataSize]);
            }
            return path;
        }
    }
}
