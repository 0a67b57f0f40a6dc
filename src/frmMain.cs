/*
 * Loads a word list from a resource embedded in the program and shows it as two lists that share
 * indexes: each line is split on '$', the text before it goes into the list box and the text after
 * it into translations. Picking a list entry shows its translation in the rich text box, and the
 * search box picks the entry that matches it exactly. The size, style and colour controls restyle
 * the display controls. The update menu posts the running version to a server, compares the reply,
 * and can download a new executable that a generated batch script swaps in after the program
 * exits.
 */
using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Text;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Noxçiyn_Doşam {
    public partial class frmMain : Form {
        /// <summary>
        /// Entry n holds the translation for lstDosh.Items[n]; the selection handler depends on
        /// this index pairing.
        /// </summary>
        List<string> translations;
        /// <summary>
        /// Scratch state for the search handler only: i is the list index kept alongside its
        /// foreach, and a and b are the two compared strings.
        /// </summary>
        int i;
        string a, b;

        public frmMain() {
            InitializeComponent();
        }

        private void djayayaToolStripMenuItem_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        private void yinarşToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show("Нохчийн Дошам v.2.0\n" +
                "Програманчохь лела дан, кечдина долу дешнаш, www.chechnyafree.ru сайтан т1ера схьаецна ду\n" +
                "Copyright (c) 2008-2011 dictionary.example", "Нохчийн Дошам");
        }

        /// <summary>
        /// Reads the file as Windows-1251 and calls Split twice per line. A line with no '$' makes
        /// index [1] throw after its headword was added, so loading stops there and translations
        /// ends up one shorter than the list. It returns true in every case.
        /// </summary>
        bool LoadDosh() {
            string Tempo = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            translations = new List<string>();
            try
            {
                // The resource has to be written to the application-data folder first, because it
                // is then read back line by line from that path.
                GetFileFromRes("rus-nox.ccc", Tempo + @"\rus-nox.ccc");
                foreach(string line in File.ReadAllLines(Tempo + @"\rus-nox.ccc", Encoding.GetEncoding(1251)))
                {
                    lstDosh.Items.Add(line.Split('$')[0]);
                    translations.Add(line.Split('$')[1]);
                }
            }
            catch { }
            // The temporary copy is deleted whether or not reading succeeded.
            try
            {
                File.Delete(Tempo + @"\rus-nox.ccc");
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Sends postData as an ASCII form body and returns the response body decoded with the
        /// response's own charset. Any exception, including an unknown charset name, makes it
        /// return null, which the update handler reports as an error.
        /// </summary>
        public string SendPost(string url, string postData, string referer)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)
                WebRequest.Create(url);
                request.AllowAutoRedirect = true;
                request.Method = "POST";
                request.UserAgent =
"Mozilla/4.0 (compatible; MSIE 7.0;" +
" Windows NT 5.1; .NET CLR 3.0.04506.648;)";
                request.ContentType =
                    "application/x-www-form-urlencoded; charset=UTF-8";
                if (!string.IsNullOrEmpty(referer))
                {
                    request.Referer = referer;
                }
                byte[] bytes = Encoding.ASCII.GetBytes(postData);
                // ContentLength has to be set before the request stream is opened.
                request.ContentLength = bytes.Length;
                using (Stream os = request.GetRequestStream())
                {
                    os.Write(bytes, 0, bytes.Length);
                }
                using (HttpWebResponse resp = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream responseStream = resp.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(responseStream,
                        Encoding.GetEncoding(resp.CharacterSet)))
                        {
                            return sr.ReadToEnd();
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Downloads fr into the file st, replacing it if it exists, and returns true. It returns
        /// false on any exception, including when the response is not an HttpWebResponse and the
        /// cast fails.
        /// </summary>
        bool fDWN(string fr, string st)
        {
            try
            {
                WebRequest w = WebRequest.Create(fr);
                w.Credentials = CredentialCache.DefaultCredentials;
                using (WebResponse wr = w.GetResponse())
                {
                    Console.WriteLine(((HttpWebResponse)wr).StatusDescription);
                    using (Stream se = wr.GetResponseStream())
                    using (FileStream fs = File.Create(st))
                    {
                        se.CopyTo(fs);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Both combo boxes get every KnownColor name. Setting nmSize to 13 raises ValueChanged,
        /// which applies a 13-point serif font. Any exception here shows "Err-001".
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            try
            {
                Color color;
                foreach (String colorName in Enum.GetNames(typeof(KnownColor)))
                {
                    color = Color.FromName(colorName);
                    cmbColorBack.Items.Add(color.Name);
                    cmbColorText.Items.Add(color.Name);
                }
                LoadDosh();
                nmSize.Value = 13;
            }
            catch
            {
                MessageBox.Show("Err-001");
            }
        }

        /// <summary>
        /// When nothing is selected, SelectedIndex is -1 and the indexer throws; the catch leaves
        /// the text unchanged.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
            try
            {
                lblDesc.Text = translations[lstDosh.SelectedIndex];
            }
            catch { }
        }

        /// <summary>
        /// Values of 2 or less are ignored. Each change resets the style to Regular, undoing B or
        /// I.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e) {
            if (nmSize.Value > 2)
            {
                lblDesc.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Regular);
                lstDosh.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Regular);
            }
        }

        private void btnN_Click(object sender, EventArgs e) {
            lblDesc.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Regular);
            lstDosh.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Regular);
        }

        private void btnB_Click(object sender, EventArgs e) {
            lblDesc.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Bold);
            lstDosh.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Bold);
        }

        private void btnI_Click(object sender, EventArgs e) {
            lblDesc.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Italic);
            lstDosh.Font = new Font(FontFamily.GenericSerif, Convert.ToInt16(nmSize.Value), FontStyle.Italic);
        }

        /// <summary>
        /// Looks up the resource named "Noxçiyn_Doşam." plus fileName in the entry assembly. A
        /// missing resource gives a null stream, the Length call then throws, and "Err!" is shown.
        /// It returns true even after that, so LoadDosh still tries to read the file.
        /// </summary>
        bool GetFileFromRes(string fileName, string filePath)
        {
            /* Баьржийла байт-дахар програмах дoккA*/
            byte[] filebytes = null;
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                Stream manifestResourceStream = assembly.GetManifestResourceStream("Noxçiyn_Doşam." + fileName);
                using (manifestResourceStream)
                {
                    filebytes = new BinaryReader(manifestResourceStream).ReadBytes((int)manifestResourceStream.Length);
                }
                File.WriteAllBytes(filePath, filebytes);
            }
            catch
            {
                MessageBox.Show("Err!");
            }
            return true;
        }

        /// <summary>
        /// Color.FromName takes the selected name and is applied to all three display controls. A
        /// null SelectedItem throws and nothing changes.
        /// </summary>
        private void cmbColor_SelectedIndexChanged(object sender, EventArgs e) {
            try
            {
                lblDesc.BackColor = Color.FromName(cmbColorBack.SelectedItem.ToString());
                lstDosh.BackColor = Color.FromName(cmbColorBack.SelectedItem.ToString());
                txtSearchBox.BackColor = Color.FromName(cmbColorBack.SelectedItem.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Does the same as the background handler, but for the text colour.
        /// </summary>
        private void cmbColorText_SelectedIndexChanged(object sender, EventArgs e) {
            try
            {
                lblDesc.ForeColor = Color.FromName(cmbColorText.SelectedItem.ToString());
                lstDosh.ForeColor = Color.FromName(cmbColorText.SelectedItem.ToString());
                txtSearchBox.ForeColor = Color.FromName(cmbColorText.SelectedItem.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Matches only when both strings are equal once lowercased and stripped of spaces; for
        /// example, "Ab C" matches the item "abc". On a match, setting SelectedItem raises the
        /// list's handler, which shows the translation, and the text turns lime. With no match the
        /// text ends red, and with an empty list its colour is left unchanged.
        /// </summary>
        private void txtSearchBox_TextChanged(object sender, EventArgs e) {
            try
            {
                i = 0;
                foreach (object Item in lstDosh.Items)
                {
                    a = txtSearchBox.Text.ToLower().Replace(" ", "");
                    b = lstDosh.Items[i].ToString().ToLower().Replace(" ", "");

                    if (a == b)
                    {
                        lstDosh.SelectedItem = lstDosh.Items[i];
                        txtSearchBox.ForeColor = Color.Lime;
                        break;
                    }
                    else
                        txtSearchBox.ForeColor = Color.Red;
                    i++;
                }
            }
            catch { }

        }

        /// <summary>
        /// Clipboard.SetText throws when nothing is selected (empty string), and the catch ignores
        /// it.
        /// </summary>
        private void mnuCopy_Click(object sender, EventArgs e) {
            try
            {
                Clipboard.SetText(lblDesc.SelectedText);
            }
            catch { }
        }

        /// <summary>
        /// Any reply that differs from ProductVersion counts as a new version, whether it is older
        /// or newer. No and Cancel both do nothing. An empty or null reply shows the error message.
        /// </summary>
        private void karlayaqqarToolStripMenuItem_Click(object sender, EventArgs e) {
            string version = SendPost("http://dictionary.example/dosham/updater.php", "pr1=" + Application.ProductVersion, "http://dictionary.example");
            if (!string.IsNullOrEmpty(version))
            {
                if (Application.ProductVersion != version)
                {
                    DialogResult result = MessageBox.Show("Сайтан Т1ехь Соьлла а, Керла Верси Ю! Чуозая оьший?",
                "Нохчийн Дошам Карлаякхкхар", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        // Download New One
                        this.Enabled = false;
                        if (fDWN("http://dictionary.example/files/rus-nox.exe", Application.StartupPath + @"\noxchiyn_dosham_new.exe"))
                        {
                            MessageBox.Show("Програма Карлаякхкхар Буьззина Кхиамца Чекхдаьлла", "Нохчийн Дошам Карлаякхкхар", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The script goes to its own folder and waits two seconds so that this
                            // process can exit. It then deletes noxchiyn_dosham.exe, renames the
                            // download to that name, starts it and deletes itself. This only works
                            // if the running executable has that exact file name.
                            File.WriteAllText(Application.StartupPath + @"\updater.cmd",
                                "cd /d \"%~dp0\"\n" +
                                "timeout /t 2 /nobreak >nul\n" +
                                "del \"noxchiyn_dosham.exe\"\n" +
                                "ren noxchiyn_dosham_new.exe noxchiyn_dosham.exe\n" +
                                "Start noxchiyn_dosham.exe\n" +
                                "del updater.cmd");
                            System.Diagnostics.Process.Start(Application.StartupPath+ @"\updater.cmd");
                            // The program must exit so that its executable is no longer locked
                            // when the script deletes it.
                            Application.Exit();
                        }
                        else
                        {
                            MessageBox.Show("Програма Карлаякхкхуш Г1алат Даьлла", "Нохчийн Дошам Карлаякхкхар", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        this.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("Хьоьгахь Эрг Уггаре Т1аьхьхьара Верси Ю!",
                    "Нохчийн Дошам Карлаякхкхар", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Програма Карлаякхкхуш Г1алат Даьлла", "Нохчийн Дошам Карлаякхкхар", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
