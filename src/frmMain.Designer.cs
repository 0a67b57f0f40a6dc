using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Noxçiyn_Doşam {
    public partial class frmMain : Form {
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem faylToolStripMenuItem;
        private ToolStripMenuItem djayayaToolStripMenuItem;
        private ToolStripMenuItem xattarşToolStripMenuItem;
        private ToolStripMenuItem yinarşToolStripMenuItem;
        private ListBox lstDosh;
        private NumericUpDown nmSize;
        private Button btnB;
        private Button btnN;
        private Button btnI;
        private ComboBox cmbColorBack;
        private ComboBox cmbColorText;
        private TextBox txtSearchBox;
        private SplitContainer splitterMain;
        private RichTextBox lblDesc;
        private ContextMenuStrip cm1;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem karlayaqqarToolStripMenuItem;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new MenuStrip();
            this.faylToolStripMenuItem = new ToolStripMenuItem();
            this.djayayaToolStripMenuItem = new ToolStripMenuItem();
            this.xattarşToolStripMenuItem = new ToolStripMenuItem();
            this.karlayaqqarToolStripMenuItem = new ToolStripMenuItem();
            this.yinarşToolStripMenuItem = new ToolStripMenuItem();
            this.lstDosh = new ListBox();
            this.nmSize = new NumericUpDown();
            this.btnB = new Button();
            this.btnN = new Button();
            this.btnI = new Button();
            this.cmbColorBack = new ComboBox();
            this.cmbColorText = new ComboBox();
            this.txtSearchBox = new TextBox();
            this.splitterMain = new SplitContainer();
            this.lblDesc = new RichTextBox();
            this.cm1 = new ContextMenuStrip(this.components);
            this.mnuCopy = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmSize)).BeginInit();
            this.splitterMain.Panel1.SuspendLayout();
            this.splitterMain.Panel2.SuspendLayout();
            this.splitterMain.SuspendLayout();
            this.cm1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Silver;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.faylToolStripMenuItem,
            this.xattarşToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(538, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // faylToolStripMenuItem
            // 
            this.faylToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.djayayaToolStripMenuItem});
            this.faylToolStripMenuItem.Name = "faylToolStripMenuItem";
            this.faylToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.faylToolStripMenuItem.Text = "Коьрта";
            // 
            // djayayaToolStripMenuItem
            // 
            this.djayayaToolStripMenuItem.Name = "djayayaToolStripMenuItem";
            this.djayayaToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.djayayaToolStripMenuItem.Text = "Д1акъовла";
            this.djayayaToolStripMenuItem.Click += new EventHandler(this.djayayaToolStripMenuItem_Click);
            // 
            // xattarşToolStripMenuItem
            // 
            this.xattarşToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.karlayaqqarToolStripMenuItem,
            this.yinarşToolStripMenuItem});
            this.xattarşToolStripMenuItem.Name = "xattarşToolStripMenuItem";
            this.xattarşToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.xattarşToolStripMenuItem.Text = "Хаттарш";
            // 
            // karlayaqqarToolStripMenuItem
            // 
            this.karlayaqqarToolStripMenuItem.Name = "karlayaqqarToolStripMenuItem";
            this.karlayaqqarToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.karlayaqqarToolStripMenuItem.Text = "Карлайаккхарш";
            this.karlayaqqarToolStripMenuItem.Click += new EventHandler(this.karlayaqqarToolStripMenuItem_Click);
            // 
            // yinarşToolStripMenuItem
            // 
            this.yinarşToolStripMenuItem.Name = "yinarşToolStripMenuItem";
            this.yinarşToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.yinarşToolStripMenuItem.Text = "Програмах Лаьцна";
            this.yinarşToolStripMenuItem.Click += new EventHandler(this.yinarşToolStripMenuItem_Click);
            // 
            // lstDosh
            // 
            this.lstDosh.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lstDosh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lstDosh.BorderStyle = BorderStyle.FixedSingle;
            this.lstDosh.FormattingEnabled = true;
            this.lstDosh.Location = new System.Drawing.Point(3, 3);
            this.lstDosh.Name = "lstDosh";
            this.lstDosh.Size = new System.Drawing.Size(168, 275);
            this.lstDosh.TabIndex = 0;
            this.lstDosh.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // nmSize
            // 
            this.nmSize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.nmSize.BackColor = System.Drawing.Color.Silver;
            this.nmSize.Cursor = Cursors.Hand;
            this.nmSize.Location = new System.Drawing.Point(418, 3);
            this.nmSize.Name = "nmSize";
            this.nmSize.Size = new System.Drawing.Size(42, 20);
            this.nmSize.TabIndex = 4;
            this.nmSize.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // btnB
            // 
            this.btnB.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnB.Cursor = Cursors.Hand;
            this.btnB.Location = new System.Drawing.Point(486, 2);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(25, 21);
            this.btnB.TabIndex = 6;
            this.btnB.Text = "B";
            this.btnB.UseVisualStyleBackColor = true;
            this.btnB.Click += new EventHandler(this.btnB_Click);
            // 
            // btnN
            // 
            this.btnN.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnN.Cursor = Cursors.Hand;
            this.btnN.Location = new System.Drawing.Point(461, 2);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(25, 21);
            this.btnN.TabIndex = 5;
            this.btnN.Text = "N";
            this.btnN.UseVisualStyleBackColor = true;
            this.btnN.Click += new EventHandler(this.btnN_Click);
            // 
            // btnI
            // 
            this.btnI.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnI.Cursor = Cursors.Hand;
            this.btnI.Location = new System.Drawing.Point(511, 2);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(25, 21);
            this.btnI.TabIndex = 7;
            this.btnI.Text = "I";
            this.btnI.UseVisualStyleBackColor = true;
            this.btnI.Click += new EventHandler(this.btnI_Click);
            // 
            // cmbColorBack
            // 
            this.cmbColorBack.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbColorBack.BackColor = System.Drawing.Color.Silver;
            this.cmbColorBack.Cursor = Cursors.Hand;
            this.cmbColorBack.FlatStyle = FlatStyle.Flat;
            this.cmbColorBack.FormattingEnabled = true;
            this.cmbColorBack.Location = new System.Drawing.Point(326, 2);
            this.cmbColorBack.Name = "cmbColorBack";
            this.cmbColorBack.Size = new System.Drawing.Size(89, 21);
            this.cmbColorBack.TabIndex = 3;
            this.cmbColorBack.Text = "Т1ехье";
            this.cmbColorBack.SelectedIndexChanged += new EventHandler(this.cmbColor_SelectedIndexChanged);
            // 
            // cmbColorText
            // 
            this.cmbColorText.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbColorText.BackColor = System.Drawing.Color.Silver;
            this.cmbColorText.Cursor = Cursors.Hand;
            this.cmbColorText.FlatStyle = FlatStyle.Flat;
            this.cmbColorText.FormattingEnabled = true;
            this.cmbColorText.Location = new System.Drawing.Point(233, 2);
            this.cmbColorText.Name = "cmbColorText";
            this.cmbColorText.Size = new System.Drawing.Size(89, 21);
            this.cmbColorText.TabIndex = 2;
            this.cmbColorText.Text = "Дешнаш";
            this.cmbColorText.SelectedIndexChanged += new EventHandler(this.cmbColorText_SelectedIndexChanged);
            // 
            // txtSearchBox
            // 
            this.txtSearchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSearchBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSearchBox.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearchBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtSearchBox.Location = new System.Drawing.Point(3, 284);
            this.txtSearchBox.Name = "txtSearchBox";
            this.txtSearchBox.Size = new System.Drawing.Size(167, 26);
            this.txtSearchBox.TabIndex = 1;
            this.txtSearchBox.TextChanged += new EventHandler(this.txtSearchBox_TextChanged);
            // 
            // splitterMain
            // 
            this.splitterMain.Dock = DockStyle.Fill;
            this.splitterMain.FixedPanel = FixedPanel.Panel1;
            this.splitterMain.Location = new System.Drawing.Point(0, 24);
            this.splitterMain.Name = "splitterMain";
            // 
            // splitterMain.Panel1
            // 
            this.splitterMain.Panel1.Controls.Add(this.lstDosh);
            this.splitterMain.Panel1.Controls.Add(this.txtSearchBox);
            // 
            // splitterMain.Panel2
            // 
            this.splitterMain.Panel2.Controls.Add(this.lblDesc);
            this.splitterMain.Size = new System.Drawing.Size(538, 313);
            this.splitterMain.SplitterDistance = 174;
            this.splitterMain.TabIndex = 12;
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblDesc.ContextMenuStrip = this.cm1;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblDesc.Location = new System.Drawing.Point(3, 3);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(357, 307);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "Örsiyn-Noxçiyn Doşam \nРусско-Чеченский Словарь\n===================================\nh" +
                "ttp://www.dictionary.example";
            // 
            // cm1
            // 
            this.cm1.Items.AddRange(new ToolStripItem[] {
            this.mnuCopy});
            this.cm1.Name = "cm1";
            this.cm1.Size = new System.Drawing.Size(141, 26);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(140, 22);
            this.mnuCopy.Text = "Дагалацар";
            this.mnuCopy.Click += new EventHandler(this.mnuCopy_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(538, 337);
            this.Controls.Add(this.splitterMain);
            this.Controls.Add(this.cmbColorText);
            this.Controls.Add(this.cmbColorBack);
            this.Controls.Add(this.btnI);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnB);
            this.Controls.Add(this.nmSize);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "Noxçiyn Doşam";
            this.Load += new EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmSize)).EndInit();
            this.splitterMain.Panel1.ResumeLayout(false);
            this.splitterMain.Panel1.PerformLayout();
            this.splitterMain.Panel2.ResumeLayout(false);
            this.splitterMain.ResumeLayout(false);
            this.cm1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
