/*
 * Drives frmMain inside this process and reads its private controls by reflection. A SetUp timer
 * answers every modal box with the current reply and records its text in boxes. The static port
 * setup points the process's http_proxy at a loopback port. Serve starts a Python HTTP server on
 * that port for the length of one update check, so update requests reach it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Noxçiyn_Doşam.Tests {
    [TestFixture]
    public class frmMainTests {
        static readonly int port = FreePort(); // the stand-in update server's, set as the program's HTTP proxy
        List<string> boxes;
        DialogResult reply;
        Timer answerer;
        frmMain form;

        /// <summary>
        /// A WinForms timer ticks on the UI thread even while a modal box runs its own message
        /// loop, so this handler can close boxes that block a click. Every 50 ms it answers each
        /// visible form other than frmMain that has no result yet.
        /// </summary>
        [SetUp]
        public void AnswerMessageBoxes() {
            boxes = new List<string>();
            reply = DialogResult.OK;
            answerer = new Timer { Interval = 50 };
            answerer.Tick += delegate {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    if (!(box is frmMain) && box.Visible && box.DialogResult == DialogResult.None) {
                        // Reads the private msgbox_text field, so any other kind of form that
                        // shows up here makes GetValue throw on a null FieldInfo.
                        boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        // Setting DialogResult on a modal form ends its ShowDialog, which lets the
                        // call that opened the box continue.
                        box.DialogResult = reply;
                    }
            };
            answerer.Start();
        }

        [TearDown]
        public void Close() {
            answerer.Dispose();
            if (form != null)
                form.Dispose();
        }

        /// <summary>
        /// Binding port 0 lets the OS pick an unused loopback port, which is released before
        /// returning. It runs once, when the static field is set, so http_proxy names that port
        /// before any test creates a form.
        /// </summary>
        static int FreePort() {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int free = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + free);
            return free;
        }

        /// <summary>
        /// Fetches a private instance field of the current form by name. A wrong name ends in a
        /// NullReferenceException, and a wrong T in an InvalidCastException.
        /// </summary>
        T Get<T>(string name) {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Open() {
            form = new frmMain();
            form.Show();
            // Handles the messages that Show queued, so the form's load work has run before the
            // test reads its controls.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs before the unordered tests and starts the program through its own entry point. That
        /// call blocks in the program's message loop, so the timer reads the window after 300 ms
        /// and closes it, which lets Invoke return.
        /// </summary>
        [Test, Order(1)]
        public void StartOpensTheWindowWithTheWordsAndColours() {
            Timer look = new Timer { Interval = 300 };
            string title = null; int words = 0, colours = 0; decimal size = 0; object first = null;
            look.Tick += delegate {
                look.Stop();
                // Takes the program's window as the first open form.
                form = (frmMain)Application.OpenForms[0];
                title = form.Text; words = Get<ListBox>("lstDosh").Items.Count; first = Get<ListBox>("lstDosh").Items[0];
                colours = Get<ComboBox>("cmbColorBack").Items.Count + Get<ComboBox>("cmbColorText").Items.Count;
                size = Get<NumericUpDown>("nmSize").Value;
                form.Close();
            };
            look.Start();
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
            Assert.AreEqual("Noxçiyn Doşam", title);
            Assert.AreEqual(57, words);
            Assert.AreEqual("брат", first);
            // Each of the two colour lists holds one entry per KnownColor name.
            Assert.AreEqual(2 * Enum.GetNames(typeof(KnownColor)).Length, colours);
            Assert.AreEqual(13, size);
            Assert.IsEmpty(boxes);
        }

        [Test]
        public void SelectingAWordShowsItsTranslation() {
            Open();
            Get<ListBox>("lstDosh").SelectedItem = "вода";
            Assert.AreEqual("хи", Get<RichTextBox>("lblDesc").Text);
        }

        [Test]
        public void SearchSelectsTheWordInAnyCaseWithoutSpacesAndMarksAMiss() {
            Open();
            TextBox search = Get<TextBox>("txtSearchBox");
            // Upper case and the space are dropped, so "Сло варь" matches the list entry
            // "словарь".
            search.Text = "Сло варь";
            Assert.AreEqual("словарь", Get<ListBox>("lstDosh").SelectedItem);
            Assert.AreEqual("дошам", Get<RichTextBox>("lblDesc").Text);
            Assert.AreEqual(Color.Lime, search.ForeColor);
            // A prefix with no full match turns the text red and keeps the earlier selection.
            search.Text = "словар";
            Assert.AreEqual(Color.Red, search.ForeColor);
            Assert.AreEqual("словарь", Get<ListBox>("lstDosh").SelectedItem);
        }

        [Test]
        public void SizeBoxSetsTheFontSizeAboveTwo() {
            Open();
            NumericUpDown size = Get<NumericUpDown>("nmSize");
            size.Value = 20;
            Assert.AreEqual(20, Get<RichTextBox>("lblDesc").Font.Size);
            Assert.AreEqual(20, Get<ListBox>("lstDosh").Font.Size);
            // A value of 2 leaves the font size at 20.
            size.Value = 2;
            Assert.AreEqual(20, Get<RichTextBox>("lblDesc").Font.Size);
        }

        [Test]
        public void StyleButtonsSetBoldItalicAndRegular() {
            Open();
            Get<Button>("btnB").PerformClick();
            Assert.AreEqual(FontStyle.Bold, Get<ListBox>("lstDosh").Font.Style);
            Get<Button>("btnI").PerformClick();
            Assert.AreEqual(FontStyle.Italic, Get<RichTextBox>("lblDesc").Font.Style);
            Get<Button>("btnN").PerformClick();
            Assert.AreEqual(FontStyle.Regular, Get<RichTextBox>("lblDesc").Font.Style);
            Assert.AreEqual(13, Get<ListBox>("lstDosh").Font.Size);
        }

        [Test]
        public void ColourListsSetBackgroundAndTextColours() {
            Open();
            Get<ComboBox>("cmbColorBack").SelectedItem = "Navy";
            Get<ComboBox>("cmbColorText").SelectedItem = "White";
            foreach (Control shown in new Control[] { Get<ListBox>("lstDosh"), Get<RichTextBox>("lblDesc"), Get<TextBox>("txtSearchBox") }) {
                // Colours are compared as ARGB values, because Color equality also compares
                // whether a colour is named or known.
                Assert.AreEqual(Color.Navy.ToArgb(), shown.BackColor.ToArgb());
                Assert.AreEqual(Color.White.ToArgb(), shown.ForeColor.ToArgb());
            }
        }

        [Test]
        public void CopyPutsTheSelectedTranslationOnTheClipboardAndNothingWithoutASelection() {
            Open();
            Get<ListBox>("lstDosh").SelectedItem = "спасибо";
            RichTextBox translation = Get<RichTextBox>("lblDesc");
            translation.Select(0, 5);
            Get<ToolStripMenuItem>("mnuCopy").PerformClick();
            // The selected first five characters of the translation are copied.
            Assert.AreEqual("барка", Clipboard.GetText());
            translation.Select(0, 0);
            Get<ToolStripMenuItem>("mnuCopy").PerformClick();
            // With an empty selection the copy leaves the clipboard as it was.
            Assert.AreEqual("барка", Clipboard.GetText());
        }

        [Test]
        public void AboutShowsTheAboutBox() {
            Open();
            Get<ToolStripMenuItem>("yinarşToolStripMenuItem").PerformClick();
            Assert.AreEqual(1, boxes.Count);
            StringAssert.StartsWith("Нохчийн Дошам v.2.0", boxes[0]);
        }

        [Test]
        public void UpdateCheckTellsTheNewestVersionAndFetchesANewerOne() {
            Open();
            string fetched = Path.Combine(Application.StartupPath, "noxchiyn_dosham_new.exe");
            // Removes any download left by an earlier run, so the later byte comparison checks
            // only this run's fetch.
            File.Delete(fetched);
            // A served version equal to ProductVersion gives a single message and no download
            // question.
            Serve(Application.ProductVersion, Get<ToolStripMenuItem>("karlayaqqarToolStripMenuItem").PerformClick);
            Assert.AreEqual(new[] { "Хьоьгахь Эрг Уггаре Т1аьхьхьара Верси Ю!" }, boxes);
            boxes.Clear();
            // From here every box is answered Yes, including the question that offers the newer
            // version.
            reply = DialogResult.Yes;
            Serve("9.0.0.0", () => Assert.Throws<Win32Exception>(Get<ToolStripMenuItem>("karlayaqqarToolStripMenuItem").PerformClick));
            Assert.AreEqual(new[] { "Сайтан Т1ехь Соьлла а, Керла Верси Ю! Чуозая оьший?", "Програма Карлаякхкхар Буьззина Кхиамца Чекхдаьлла" }, boxes);
            CollectionAssert.AreEqual(File.ReadAllBytes(typeof(frmMain).Assembly.Location), File.ReadAllBytes(fetched));
            StringAssert.Contains("ren noxchiyn_dosham_new.exe noxchiyn_dosham.exe", File.ReadAllText(Path.Combine(Application.StartupPath, "updater.cmd")));
        }

        [Test]
        public void UpdateCheckWithoutAnAnswerOrTheFileShowsTheError() {
            Open();
            // No server is running, so the request through the proxy fails and only the error box
            // appears.
            Get<ToolStripMenuItem>("karlayaqqarToolStripMenuItem").PerformClick();
            Assert.AreEqual(new[] { "Програма Карлаякхкхуш Г1алат Даьлла" }, boxes);
            boxes.Clear();
            reply = DialogResult.Yes;
            // The server advertises a newer version but is given a file name that does not exist,
            // so the download after the Yes answer fails.
            Serve("9.0.0.0", Get<ToolStripMenuItem>("karlayaqqarToolStripMenuItem").PerformClick, "missing.exe");
            Assert.AreEqual(new[] { "Сайтан Т1ехь Соьлла а, Керла Верси Ю! Чуозая оьший?", "Програма Карлаякхкхуш Г1алат Даьлла" }, boxes);
            // The form is enabled after the failed download.
            Assert.IsTrue(form.Enabled);
        }

        // The stand-in update server on a loopback port, reached as the program's HTTP proxy.
        static void Serve(string version, Action check, string file = null) {
            Process server = Process.Start(new ProcessStartInfo("python3") {
                Arguments = string.Format("\"{0}\" {1} \"{2}\" {3}", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/update_server.py"),
                    version, file ?? typeof(frmMain).Assembly.Location, port),
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try {
                // Blocks until the server prints its first line of output, so the check does not
                // start before that.
                server.StandardOutput.ReadLine();
                check();
            } finally {
                server.Kill();
                server.WaitForExit();
            }
        }

        [Test]
        public void ExitClosesTheProgram() {
            form = new frmMain();
            Timer click = new Timer { Interval = 300 };
            click.Tick += delegate { click.Stop(); Get<ToolStripMenuItem>("djayayaToolStripMenuItem").PerformClick(); };
            click.Start();
            // Application.Run shows the form and returns once the timer's click has closed it.
            // Closing the main form disposes it.
            Application.Run(form);
            Assert.IsTrue(form.IsDisposed);
        }
    }
}
