/*
 * A modal dialog for editing sixteen SMS text entries held in a SolmeTecConfig. On Load it copies
 * each entry into its own text box, and a label beside each box shows a live character count. On
 * OK it trims each box, passes the text through PolConvert.Convert and writes the result back into
 * the same entry of the config object. Config must be set before the form is shown, because Load
 * reads it only once. Load and OK both act only when SmsText holds exactly sixteen entries;
 * otherwise the boxes stay empty and OK closes with Cancel without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace QuasaVan
{
    /// <summary>
    /// Modal dialog that edits sixteen message templates held in an SolmeTecConfig. Text box N maps
    /// to SmsText at index N - 1.
    /// </summary>
    public class DlgSms : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent creates every control, sets each box's MaxLength to 120 and attaches
        /// the Load, TextChanged and OK handlers, so the boxes start empty and the counters read
        /// "0/120" until Load fills them.
        /// </summary>
        public DlgSms()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Runs once, when the form is first shown, so it reads whatever Config held at that
        /// moment. Setting a box's Text raises its TextChanged handler, which is how each counter
        /// label is brought in line with the loaded text. A null config leaves all sixteen boxes
        /// blank.
        /// </summary>
        private void DlgSms_Load(object sender, EventArgs e)
        {
            if (m_Config != null)
            {
                // Reading indices 0 to 15 needs exactly sixteen entries; a shorter list would
                // throw. Any other count skips loading entirely, with no partial fill.
                if (m_Config.SmsText.Count == 16)
                {
                    textBoxSms1.Text = m_Config.SmsText[0].Text;
                    textBoxSms2.Text = m_Config.SmsText[1].Text;
                    textBoxSms3.Text = m_Config.SmsText[2].Text;
                    textBoxSms4.Text = m_Config.SmsText[3].Text;
                    textBoxSms5.Text = m_Config.SmsText[4].Text;
                    textBoxSms6.Text = m_Config.SmsText[5].Text;
                    textBoxSms7.Text = m_Config.SmsText[6].Text;
                    textBoxSms8.Text = m_Config.SmsText[7].Text;
                    textBoxSms9.Text = m_Config.SmsText[8].Text;
                    textBoxSms10.Text = m_Config.SmsText[9].Text;
                    textBoxSms11.Text = m_Config.SmsText[10].Text;
                    textBoxSms12.Text = m_Config.SmsText[11].Text;
                    textBoxSms13.Text = m_Config.SmsText[12].Text;
                    textBoxSms14.Text = m_Config.SmsText[13].Text;
                    textBoxSms15.Text = m_Config.SmsText[14].Text;
                    textBoxSms16.Text = m_Config.SmsText[15].Text;
                }
            }
        }

        /// <summary>
        /// The setter ignores null, so a null assignment keeps the config set earlier, and once set
        /// it cannot be cleared through this property. The dialog edits the object it is handed, so
        /// changes made on OK show up through the caller's own reference to it.
        /// </summary>
        public SolmeTecConfig Config 
        { 
            get { return m_Config; }
            set { if (value != null) m_Config = value; }
        }

        /// <summary>
        /// Counts the untrimmed text, so leading and trailing spaces are counted even though OK
        /// trims them away. Typing "Hi there" gives "8/120". The 120 is fixed text that matches the
        /// MaxLength set in InitializeComponent; the two must be changed together. The fifteen
        /// handlers below do the same for their own box and label.
        /// </summary>
        private void textBoxSms1_TextChanged(object sender, EventArgs e)
        {
            labelSms1.Text = string.Format("{0}/120", textBoxSms1.Text.Length);
        }

        private void textBoxSms2_TextChanged(object sender, EventArgs e)
        {
            labelSms2.Text = string.Format("{0}/120", textBoxSms2.Text.Length);
        }

        private void textBoxSms3_TextChanged(object sender, EventArgs e)
        {
            labelSms3.Text = string.Format("{0}/120", textBoxSms3.Text.Length);
        }

        private void textBoxSms4_TextChanged(object sender, EventArgs e)
        {
            labelSms4.Text = string.Format("{0}/120", textBoxSms4.Text.Length);
        }

        private void textBoxSms5_TextChanged(object sender, EventArgs e)
        {
            labelSms5.Text = string.Format("{0}/120", textBoxSms5.Text.Length);
        }

        private void textBoxSms6_TextChanged(object sender, EventArgs e)
        {
            labelSms6.Text = string.Format("{0}/120", textBoxSms6.Text.Length);
        }

        private void textBoxSms7_TextChanged(object sender, EventArgs e)
        {
            labelSms7.Text = string.Format("{0}/120", textBoxSms7.Text.Length);
        }

        private void textBoxSms8_TextChanged(object sender, EventArgs e)
        {
            labelSms8.Text = string.Format("{0}/120", textBoxSms8.Text.Length);
        }

        private void textBoxSms9_TextChanged(object sender, EventArgs e)
        {
            labelSms9.Text = string.Format("{0}/120", textBoxSms9.Text.Length);
        }

        private void textBoxSms10_TextChanged(object sender, EventArgs e)
        {
            labelSms10.Text = string.Format("{0}/120", textBoxSms10.Text.Length);
        }

        private void textBoxSms11_TextChanged(object sender, EventArgs e)
        {
            labelSms11.Text = string.Format("{0}/120", textBoxSms11.Text.Length);
        }

        private void textBoxSms12_TextChanged(object sender, EventArgs e)
        {
            labelSms12.Text = string.Format("{0}/120", textBoxSms12.Text.Length);
        }

        private void textBoxSms13_TextChanged(object sender, EventArgs e)
        {
            labelSms13.Text = string.Format("{0}/120", textBoxSms13.Text.Length);
        }

        private void textBoxSms14_TextChanged(object sender, EventArgs e)
        {
            labelSms14.Text = string.Format("{0}/120", textBoxSms14.Text.Length);
        }

        private void textBoxSms15_TextChanged(object sender, EventArgs e)
        {
            labelSms15.Text = string.Format("{0}/120", textBoxSms15.Text.Length);
        }

        private void textBoxSms16_TextChanged(object sender, EventArgs e)
        {
            labelSms16.Text = string.Format("{0}/120", textBoxSms16.Text.Length);
        }

        /// <summary>
        /// buttonOK sets no DialogResult in InitializeComponent, so the dialog closes only because
        /// this handler sets one. Setting DialogResult on a modal form closes it. Text is trimmed
        /// before conversion: "  Hi " becomes "Hi" and is then passed to PolConvert.Convert. The
        /// converted text, not the typed text, is what gets stored.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_Config != null)
            {
                // Same guard as in Load. All sixteen entries are written, or none is.
                if (m_Config.SmsText.Count == 16)
                {
                    m_Config.SmsText[0].Text = PolConvert.Convert(textBoxSms1.Text.Trim());
                    m_Config.SmsText[1].Text = PolConvert.Convert(textBoxSms2.Text.Trim());
                    m_Config.SmsText[2].Text = PolConvert.Convert(textBoxSms3.Text.Trim());
                    m_Config.SmsText[3].Text = PolConvert.Convert(textBoxSms4.Text.Trim());
                    m_Config.SmsText[4].Text = PolConvert.Convert(textBoxSms5.Text.Trim());
                    m_Config.SmsText[5].Text = PolConvert.Convert(textBoxSms6.Text.Trim());
                    m_Config.SmsText[6].Text = PolConvert.Convert(textBoxSms7.Text.Trim());
                    m_Config.SmsText[7].Text = PolConvert.Convert(textBoxSms8.Text.Trim());
                    m_Config.SmsText[8].Text = PolConvert.Convert(textBoxSms9.Text.Trim());
                    m_Config.SmsText[9].Text = PolConvert.Convert(textBoxSms10.Text.Trim());
                    m_Config.SmsText[10].Text = PolConvert.Convert(textBoxSms11.Text.Trim());
                    m_Config.SmsText[11].Text = PolConvert.Convert(textBoxSms12.Text.Trim());
                    m_Config.SmsText[12].Text = PolConvert.Convert(textBoxSms13.Text.Trim());
                    m_Config.SmsText[13].Text = PolConvert.Convert(textBoxSms14.Text.Trim());
                    m_Config.SmsText[14].Text = PolConvert.Convert(textBoxSms15.Text.Trim());
                    m_Config.SmsText[15].Text = PolConvert.Convert(textBoxSms16.Text.Trim());
                  
                    // Reaching OK means all sixteen entries were overwritten; callers should check
                    // for OK before using the new texts.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Closes the dialog without touching the config, just as the Cancel button
                    // does.
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // With no config there is nothing to write to, so the dialog closes as cancelled.
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Stays null until Config is assigned. Load and the OK handler both test it before use.
        /// </summary>
        private SolmeTecConfig m_Config = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose; the finalizer path
            // passes false and goes straight to the base class.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelSms16 = new System.Windows.Forms.Label();
            this.labelSms15 = new System.Windows.Forms.Label();
            this.labelSms14 = new System.Windows.Forms.Label();
            this.labelSms13 = new System.Windows.Forms.Label();
            this.labelSms12 = new System.Windows.Forms.Label();
            this.labelSms11 = new System.Windows.Forms.Label();
            this.labelSms10 = new System.Windows.Forms.Label();
            this.labelSms9 = new System.Windows.Forms.Label();
            this.labelSms8 = new System.Windows.Forms.Label();
            this.labelSms7 = new System.Windows.Forms.Label();
            this.labelSms6 = new System.Windows.Forms.Label();
            this.labelSms5 = new System.Windows.Forms.Label();
            this.labelSms4 = new System.Windows.Forms.Label();
            this.labelSms3 = new System.Windows.Forms.Label();
            this.labelSms2 = new System.Windows.Forms.Label();
            this.labelSms1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxSms16 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxSms15 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxSms14 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxSms13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxSms12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxSms11 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxSms10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxSms9 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxSms8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxSms7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxSms6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxSms5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxSms4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSms3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSms2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSms1 = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Lista SMS-ów";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 65);
            this.panel1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(87, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "SMS-y";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QuasaVan.Properties.Resources.smsB;
            this.pictureBox1.Location = new System.Drawing.Point(10, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelSms16);
            this.groupBox1.Controls.Add(this.labelSms15);
            this.groupBox1.Controls.Add(this.labelSms14);
            this.groupBox1.Controls.Add(this.labelSms13);
            this.groupBox1.Controls.Add(this.labelSms12);
            this.groupBox1.Controls.Add(this.labelSms11);
            this.groupBox1.Controls.Add(this.labelSms10);
            this.groupBox1.Controls.Add(this.labelSms9);
            this.groupBox1.Controls.Add(this.labelSms8);
            this.groupBox1.Controls.Add(this.labelSms7);
            this.groupBox1.Controls.Add(this.labelSms6);
            this.groupBox1.Controls.Add(this.labelSms5);
            this.groupBox1.Controls.Add(this.labelSms4);
            this.groupBox1.Controls.Add(this.labelSms3);
            this.groupBox1.Controls.Add(this.labelSms2);
            this.groupBox1.Controls.Add(this.labelSms1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textBoxSms16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.textBoxSms15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.textBoxSms14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.textBoxSms13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBoxSms12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textBoxSms11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBoxSms10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxSms9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBoxSms8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxSms7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBoxSms6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBoxSms5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxSms4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxSms3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxSms2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxSms1);
            this.groupBox1.Location = new System.Drawing.Point(10, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 467);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Szczegóły";
            // 
            // labelSms16
            // 
            this.labelSms16.AutoSize = true;
            this.labelSms16.Location = new System.Drawing.Point(647, 423);
            this.labelSms16.Name = "labelSms16";
            this.labelSms16.Size = new System.Drawing.Size(36, 13);
            this.labelSms16.TabIndex = 48;
            this.labelSms16.Text = "0/120";
            // 
            // labelSms15
            // 
            this.labelSms15.AutoSize = true;
            this.labelSms15.Location = new System.Drawing.Point(647, 397);
            this.labelSms15.Name = "labelSms15";
            this.labelSms15.Size = new System.Drawing.Size(36, 13);
            this.labelSms15.TabIndex = 47;
            this.labelSms15.Text = "0/120";
            // 
            // labelSms14
            // 
            this.labelSms14.AutoSize = true;
            this.labelSms14.Location = new System.Drawing.Point(647, 371);
            this.labelSms14.Name = "labelSms14";
            this.labelSms14.Size = new System.Drawing.Size(36, 13);
            this.labelSms14.TabIndex = 46;
            this.labelSms14.Text = "0/120";
            // 
            // labelSms13
            // 
            this.labelSms13.AutoSize = true;
            this.labelSms13.Location = new System.Drawing.Point(647, 345);
            this.labelSms13.Name = "labelSms13";
            this.labelSms13.Size = new System.Drawing.Size(36, 13);
            this.labelSms13.TabIndex = 45;
            this.labelSms13.Text = "0/120";
            // 
            // labelSms12
            // 
            this.labelSms12.AutoSize = true;
            this.labelSms12.Location = new System.Drawing.Point(647, 319);
            this.labelSms12.Name = "labelSms12";
            this.labelSms12.Size = new System.Drawing.Size(36, 13);
            this.labelSms12.TabIndex = 44;
            this.labelSms12.Text = "0/120";
            // 
            // labelSms11
            // 
            this.labelSms11.AutoSize = true;
            this.labelSms11.Location = new System.Drawing.Point(647, 293);
            this.labelSms11.Name = "labelSms11";
            this.labelSms11.Size = new System.Drawing.Size(36, 13);
            this.labelSms11.TabIndex = 43;
            this.labelSms11.Text = "0/120";
            // 
            // labelSms10
            // 
            this.labelSms10.AutoSize = true;
            this.labelSms10.Location = new System.Drawing.Point(647, 267);
            this.labelSms10.Name = "labelSms10";
            this.labelSms10.Size = new System.Drawing.Size(36, 13);
            this.labelSms10.TabIndex = 42;
            this.labelSms10.Text = "0/120";
            // 
            // labelSms9
            // 
            this.labelSms9.AutoSize = true;
            this.labelSms9.Location = new System.Drawing.Point(647, 241);
            this.labelSms9.Name = "labelSms9";
            this.labelSms9.Size = new System.Drawing.Size(36, 13);
            this.labelSms9.TabIndex = 41;
            this.labelSms9.Text = "0/120";
            // 
            // labelSms8
            // 
            this.labelSms8.AutoSize = true;
            this.labelSms8.Location = new System.Drawing.Point(647, 215);
            this.labelSms8.Name = "labelSms8";
            this.labelSms8.Size = new System.Drawing.Size(36, 13);
            this.labelSms8.TabIndex = 40;
            this.labelSms8.Text = "0/120";
            // 
            // labelSms7
            // 
            this.labelSms7.AutoSize = true;
            this.labelSms7.Location = new System.Drawing.Point(647, 189);
            this.labelSms7.Name = "labelSms7";
            this.labelSms7.Size = new System.Drawing.Size(36, 13);
            this.labelSms7.TabIndex = 39;
            this.labelSms7.Text = "0/120";
            // 
            // labelSms6
            // 
            this.labelSms6.AutoSize = true;
            this.labelSms6.Location = new System.Drawing.Point(647, 163);
            this.labelSms6.Name = "labelSms6";
            this.labelSms6.Size = new System.Drawing.Size(36, 13);
            this.labelSms6.TabIndex = 38;
            this.labelSms6.Text = "0/120";
            // 
            // labelSms5
            // 
            this.labelSms5.AutoSize = true;
            this.labelSms5.Location = new System.Drawing.Point(647, 137);
            this.labelSms5.Name = "labelSms5";
            this.labelSms5.Size = new System.Drawing.Size(36, 13);
            this.labelSms5.TabIndex = 37;
            this.labelSms5.Text = "0/120";
            // 
            // labelSms4
            // 
            this.labelSms4.AutoSize = true;
            this.labelSms4.Location = new System.Drawing.Point(647, 111);
            this.labelSms4.Name = "labelSms4";
            this.labelSms4.Size = new System.Drawing.Size(36, 13);
            this.labelSms4.TabIndex = 36;
            this.labelSms4.Text = "0/120";
            // 
            // labelSms3
            // 
            this.labelSms3.AutoSize = true;
            this.labelSms3.Location = new System.Drawing.Point(647, 85);
            this.labelSms3.Name = "labelSms3";
            this.labelSms3.Size = new System.Drawing.Size(36, 13);
            this.labelSms3.TabIndex = 35;
            this.labelSms3.Text = "0/120";
            // 
            // labelSms2
            // 
            this.labelSms2.AutoSize = true;
            this.labelSms2.Location = new System.Drawing.Point(647, 59);
            this.labelSms2.Name = "labelSms2";
            this.labelSms2.Size = new System.Drawing.Size(36, 13);
            this.labelSms2.TabIndex = 34;
            this.labelSms2.Text = "0/120";
            // 
            // labelSms1
            // 
            this.labelSms1.AutoSize = true;
            this.labelSms1.Location = new System.Drawing.Point(647, 33);
            this.labelSms1.Name = "labelSms1";
            this.labelSms1.Size = new System.Drawing.Size(36, 13);
            this.labelSms1.TabIndex = 33;
            this.labelSms1.Text = "0/120";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 423);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "SMS 16";
            // 
            // textBoxSms16
            // 
            this.textBoxSms16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms16.Location = new System.Drawing.Point(67, 420);
            this.textBoxSms16.MaxLength = 120;
            this.textBoxSms16.Name = "textBoxSms16";
            this.textBoxSms16.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms16.TabIndex = 15;
            this.textBoxSms16.TextChanged += new System.EventHandler(this.textBoxSms16_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 397);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "SMS 15";
            // 
            // textBoxSms15
            // 
            this.textBoxSms15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms15.Location = new System.Drawing.Point(67, 394);
            this.textBoxSms15.MaxLength = 120;
            this.textBoxSms15.Name = "textBoxSms15";
            this.textBoxSms15.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms15.TabIndex = 14;
            this.textBoxSms15.TextChanged += new System.EventHandler(this.textBoxSms15_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 371);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "SMS 14";
            // 
            // textBoxSms14
            // 
            this.textBoxSms14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms14.Location = new System.Drawing.Point(67, 368);
            this.textBoxSms14.MaxLength = 120;
            this.textBoxSms14.Name = "textBoxSms14";
            this.textBoxSms14.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms14.TabIndex = 13;
            this.textBoxSms14.TextChanged += new System.EventHandler(this.textBoxSms14_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 345);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "SMS 13";
            // 
            // textBoxSms13
            // 
            this.textBoxSms13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms13.Location = new System.Drawing.Point(67, 342);
            this.textBoxSms13.MaxLength = 120;
            this.textBoxSms13.Name = "textBoxSms13";
            this.textBoxSms13.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms13.TabIndex = 12;
            this.textBoxSms13.TextChanged += new System.EventHandler(this.textBoxSms13_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 319);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "SMS 12";
            // 
            // textBoxSms12
            // 
            this.textBoxSms12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms12.Location = new System.Drawing.Point(67, 316);
            this.textBoxSms12.MaxLength = 120;
            this.textBoxSms12.Name = "textBoxSms12";
            this.textBoxSms12.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms12.TabIndex = 11;
            this.textBoxSms12.TextChanged += new System.EventHandler(this.textBoxSms12_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 293);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "SMS 11";
            // 
            // textBoxSms11
            // 
            this.textBoxSms11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms11.Location = new System.Drawing.Point(67, 290);
            this.textBoxSms11.MaxLength = 120;
            this.textBoxSms11.Name = "textBoxSms11";
            this.textBoxSms11.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms11.TabIndex = 10;
            this.textBoxSms11.TextChanged += new System.EventHandler(this.textBoxSms11_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 267);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "SMS 10";
            // 
            // textBoxSms10
            // 
            this.textBoxSms10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms10.Location = new System.Drawing.Point(67, 264);
            this.textBoxSms10.MaxLength = 120;
            this.textBoxSms10.Name = "textBoxSms10";
            this.textBoxSms10.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms10.TabIndex = 9;
            this.textBoxSms10.TextChanged += new System.EventHandler(this.textBoxSms10_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 241);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "SMS 9";
            // 
            // textBoxSms9
            // 
            this.textBoxSms9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms9.Location = new System.Drawing.Point(67, 238);
            this.textBoxSms9.MaxLength = 120;
            this.textBoxSms9.Name = "textBoxSms9";
            this.textBoxSms9.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms9.TabIndex = 8;
            this.textBoxSms9.TextChanged += new System.EventHandler(this.textBoxSms9_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 215);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "SMS 8";
            // 
            // textBoxSms8
            // 
            this.textBoxSms8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms8.Location = new System.Drawing.Point(67, 212);
            this.textBoxSms8.MaxLength = 120;
            this.textBoxSms8.Name = "textBoxSms8";
            this.textBoxSms8.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms8.TabIndex = 7;
            this.textBoxSms8.TextChanged += new System.EventHandler(this.textBoxSms8_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 189);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "SMS 7";
            // 
            // textBoxSms7
            // 
            this.textBoxSms7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms7.Location = new System.Drawing.Point(67, 186);
            this.textBoxSms7.MaxLength = 120;
            this.textBoxSms7.Name = "textBoxSms7";
            this.textBoxSms7.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms7.TabIndex = 6;
            this.textBoxSms7.TextChanged += new System.EventHandler(this.textBoxSms7_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "SMS 6";
            // 
            // textBoxSms6
            // 
            this.textBoxSms6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms6.Location = new System.Drawing.Point(67, 160);
            this.textBoxSms6.MaxLength = 120;
            this.textBoxSms6.Name = "textBoxSms6";
            this.textBoxSms6.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms6.TabIndex = 5;
            this.textBoxSms6.TextChanged += new System.EventHandler(this.textBoxSms6_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "SMS 5";
            // 
            // textBoxSms5
            // 
            this.textBoxSms5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms5.Location = new System.Drawing.Point(67, 134);
            this.textBoxSms5.MaxLength = 120;
            this.textBoxSms5.Name = "textBoxSms5";
            this.textBoxSms5.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms5.TabIndex = 4;
            this.textBoxSms5.TextChanged += new System.EventHandler(this.textBoxSms5_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "SMS 4";
            // 
            // textBoxSms4
            // 
            this.textBoxSms4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms4.Location = new System.Drawing.Point(67, 108);
            this.textBoxSms4.MaxLength = 120;
            this.textBoxSms4.Name = "textBoxSms4";
            this.textBoxSms4.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms4.TabIndex = 3;
            this.textBoxSms4.TextChanged += new System.EventHandler(this.textBoxSms4_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "SMS 3";
            // 
            // textBoxSms3
            // 
            this.textBoxSms3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms3.Location = new System.Drawing.Point(67, 82);
            this.textBoxSms3.MaxLength = 120;
            this.textBoxSms3.Name = "textBoxSms3";
            this.textBoxSms3.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms3.TabIndex = 2;
            this.textBoxSms3.TextChanged += new System.EventHandler(this.textBoxSms3_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "SMS 2";
            // 
            // textBoxSms2
            // 
            this.textBoxSms2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms2.Location = new System.Drawing.Point(67, 56);
            this.textBoxSms2.MaxLength = 120;
            this.textBoxSms2.Name = "textBoxSms2";
            this.textBoxSms2.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms2.TabIndex = 1;
            this.textBoxSms2.TextChanged += new System.EventHandler(this.textBoxSms2_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "SMS 1";
            // 
            // textBoxSms1
            // 
            this.textBoxSms1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSms1.Location = new System.Drawing.Point(67, 30);
            this.textBoxSms1.MaxLength = 120;
            this.textBoxSms1.Name = "textBoxSms1";
            this.textBoxSms1.Size = new System.Drawing.Size(572, 20);
            this.textBoxSms1.TabIndex = 0;
            this.textBoxSms1.TextChanged += new System.EventHandler(this.textBoxSms1_TextChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(738, 123);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 25);
            this.buttonCancel.TabIndex = 18;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(738, 83);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 25);
            this.buttonOK.TabIndex = 17;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // DlgSms
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(837, 551);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSms";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS-y";
            this.Load += new System.EventHandler(this.DlgSms_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The caption labels are numbered two above their box: label3 sits beside textBoxSms1 and
        /// label18 beside textBoxSms16, each showing the text "SMS N".
        /// </summary>
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSms1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxSms16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxSms15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxSms14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxSms13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxSms12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxSms11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxSms10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxSms9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxSms8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxSms7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxSms6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxSms5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxSms4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSms3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSms2;
        /// <summary>
        /// labelSmsN shows the character count for textBoxSmsN and is updated only by that box's
        /// TextChanged handler.
        /// </summary>
        private System.Windows.Forms.Label labelSms1;
        private System.Windows.Forms.Label labelSms2;
        private System.Windows.Forms.Label labelSms16;
        private System.Windows.Forms.Label labelSms15;
        private System.Windows.Forms.Label labelSms14;
        private System.Windows.Forms.Label labelSms13;
        private System.Windows.Forms.Label labelSms12;
        private System.Windows.Forms.Label labelSms11;
        private System.Windows.Forms.Label labelSms10;
        private System.Windows.Forms.Label labelSms9;
        private System.Windows.Forms.Label labelSms8;
        private System.Windows.Forms.Label labelSms7;
        private System.Windows.Forms.Label labelSms6;
        private System.Windows.Forms.Label labelSms5;
        private System.Windows.Forms.Label labelSms4;
        private System.Windows.Forms.Label labelSms3;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
