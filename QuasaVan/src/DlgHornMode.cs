/*
 * A modal WinForms dialog that edits the eight horn mode entries held by a SolmeTecConfig object.
 * The caller assigns Config after construction and before showing the dialog. The Load handler
 * then copies each entry's Name, Ton, Toff and Tx into one row of controls. The OK handler checks
 * that all eight names are non-blank, writes the rows back through m_Config.HornMode[0..7] and
 * closes with DialogResult.OK. Both handlers act only when HornMode has exactly eight entries.
 * Cancel closes through the DialogResult assigned to buttonCancel, without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace QuasaVan
{
    /// <summary>
    /// Konfiguracja trybow syreny
    /// </summary>
    public class DlgHornMode : System.Windows.Forms.Form
    {
        #region Components

        /// <summary>
        /// Obiekt modulu konfiguracji SOLMETEC
        /// </summary>
        private SolmeTecConfig m_Config;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Row n (1 to 8) is a name box limited to 20 characters, Ton and Toff spinners ranging 0
        /// to 240 and an X spinner ranging 1 to 1800; row n is read from and written to
        /// HornMode[n-1].
        /// </summary>
        private System.Windows.Forms.TextBox textBoxName1;
        private System.Windows.Forms.NumericUpDown numericUpDownTon1;
        private System.Windows.Forms.NumericUpDown numericUpDownToff1;
        private System.Windows.Forms.NumericUpDown numericUpDownX1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownX2;
        private System.Windows.Forms.NumericUpDown numericUpDownToff2;
        private System.Windows.Forms.NumericUpDown numericUpDownTon2;
        private System.Windows.Forms.TextBox textBoxName2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownX3;
        private System.Windows.Forms.NumericUpDown numericUpDownToff3;
        private System.Windows.Forms.NumericUpDown numericUpDownTon3;
        private System.Windows.Forms.TextBox textBoxName3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownX4;
        private System.Windows.Forms.NumericUpDown numericUpDownToff4;
        private System.Windows.Forms.NumericUpDown numericUpDownTon4;
        private System.Windows.Forms.TextBox textBoxName4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownX5;
        private System.Windows.Forms.NumericUpDown numericUpDownToff5;
        private System.Windows.Forms.NumericUpDown numericUpDownTon5;
        private System.Windows.Forms.TextBox textBoxName5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownX6;
        private System.Windows.Forms.NumericUpDown numericUpDownToff6;
        private System.Windows.Forms.NumericUpDown numericUpDownTon6;
        private System.Windows.Forms.TextBox textBoxName6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownX7;
        private System.Windows.Forms.NumericUpDown numericUpDownToff7;
        private System.Windows.Forms.NumericUpDown numericUpDownTon7;
        private System.Windows.Forms.TextBox textBoxName7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownX8;
        private System.Windows.Forms.NumericUpDown numericUpDownToff8;
        private System.Windows.Forms.NumericUpDown numericUpDownTon8;
        private System.Windows.Forms.TextBox textBoxName8;
        private Label label14;

        #endregion

        #region Initialization

        /// <summary>
        /// Builds the controls only; Config must be set before ShowDialog, because the Load handler
        /// reads m_Config once when the form first loads.
        /// </summary>
        public DlgHornMode()
        {
            InitializeComponent();
        }

        #endregion

        #region On Dialog Events
		        
        /// <summary>
        /// Fills the eight rows from the config. If the guards below fail, the controls keep their
        /// designer defaults: empty names, Ton and Toff 0, X 1.
        /// </summary>
        private void DlgHornMode_Load(object sender, System.EventArgs e)
        {
            // Without a config there is nothing to show, and the OK handler will later close with
            // Cancel.
            if (m_Config == null)
                return;
            // The rows are filled by fixed indices 0 to 7, so any other entry count skips filling
            // entirely rather than indexing past the list.
            if (m_Config.HornMode.Count == 8)
            {
                textBoxName1.Text = m_Config.HornMode[0].Name;
                // Ton and Toff are assigned without range checks; NumericUpDown.Value throws
                // ArgumentOutOfRangeException for a stored value outside 0 to 240.
                numericUpDownTon1.Value = m_Config.HornMode[0].Ton;
                numericUpDownToff1.Value = m_Config.HornMode[0].Toff;
                // Tx outside the spinner's 1..1800 range is shown as 10 instead: Tx 0 or 2000
                // displays 10, while Tx 1 or 1800 displays as stored. The config keeps its old
                // value until OK writes the spinner value back.
                if (m_Config.HornMode[0].Tx >= 1 && m_Config.HornMode[0].Tx <= 1800)
                    numericUpDownX1.Value = m_Config.HornMode[0].Tx;
                else
                    numericUpDownX1.Value = 10;

                // Rows 2 to 8 repeat the row 1 pattern, each with its index one higher than the
                // last.
                textBoxName2.Text = m_Config.HornMode[1].Name;
                numericUpDownTon2.Value = m_Config.HornMode[1].Ton;
                numericUpDownToff2.Value = m_Config.HornMode[1].Toff;
                if (m_Config.HornMode[1].Tx >= 1 && m_Config.HornMode[1].Tx <= 1800)
                    numericUpDownX2.Value = m_Config.HornMode[1].Tx;
                else
                    numericUpDownX2.Value = 10;

                textBoxName3.Text = m_Config.HornMode[2].Name;
                numericUpDownTon3.Value = m_Config.HornMode[2].Ton;
                numericUpDownToff3.Value = m_Config.HornMode[2].Toff;
                if (m_Config.HornMode[2].Tx >= 1 && m_Config.HornMode[2].Tx <= 1800)
                    numericUpDownX3.Value = m_Config.HornMode[2].Tx;
                else
                    numericUpDownX3.Value = 10;

                textBoxName4.Text = m_Config.HornMode[3].Name;
                numericUpDownTon4.Value = m_Config.HornMode[3].Ton;
                numericUpDownToff4.Value = m_Config.HornMode[3].Toff;
                if (m_Config.HornMode[3].Tx >= 1 && m_Config.HornMode[3].Tx <= 1800)
                    numericUpDownX4.Value = m_Config.HornMode[3].Tx;
                else
                    numericUpDownX4.Value = 10;

                textBoxName5.Text = m_Config.HornMode[4].Name;
                numericUpDownTon5.Value = m_Config.HornMode[4].Ton;
                numericUpDownToff5.Value = m_Config.HornMode[4].Toff;
                if (m_Config.HornMode[4].Tx >= 1 && m_Config.HornMode[4].Tx <= 1800)
                    numericUpDownX5.Value = m_Config.HornMode[4].Tx;
                else
                    numericUpDownX5.Value = 10;

                textBoxName6.Text = m_Config.HornMode[5].Name;
                numericUpDownTon6.Value = m_Config.HornMode[5].Ton;
                numericUpDownToff6.Value = m_Config.HornMode[5].Toff;
                if (m_Config.HornMode[5].Tx >= 1 && m_Config.HornMode[5].Tx <= 1800)
                    numericUpDownX6.Value = m_Config.HornMode[5].Tx;
                else
                    numericUpDownX6.Value = 10;

                textBoxName7.Text = m_Config.HornMode[6].Name;
                numericUpDownTon7.Value = m_Config.HornMode[6].Ton;
                numericUpDownToff7.Value = m_Config.HornMode[6].Toff;
                if (m_Config.HornMode[6].Tx >= 1 && m_Config.HornMode[6].Tx <= 1800)
                    numericUpDownX7.Value = m_Config.HornMode[6].Tx;
                else
                    numericUpDownX7.Value = 10;

                textBoxName8.Text = m_Config.HornMode[7].Name;
                numericUpDownTon8.Value = m_Config.HornMode[7].Ton;
                numericUpDownToff8.Value = m_Config.HornMode[7].Toff;
                if (m_Config.HornMode[7].Tx >= 1 && m_Config.HornMode[7].Tx <= 1800)
                    numericUpDownX8.Value = m_Config.HornMode[7].Tx;
                else
                    numericUpDownX8.Value = 10;
            }
        }
        
        #endregion

		#region Public Properties

		/// <summary>
		/// Obiekt modulu konfiguracji QUASAVAN
		/// </summary>
		public SolmeTecConfig Config
		{
			// Returns the same object that was assigned, so the caller can read the edited entries
			// from it after OK.
			get { return m_Config; }
			// A null value is ignored, so once a config is assigned it cannot be cleared through
			// this property.
			set
            {
                if (value != null)
                    m_Config = value;
            }
		}

		#endregion

		#region On Buttons Events

		/// <summary>
		/// Validates all eight names first and writes only after every check passes, so a rejected
		/// click leaves the config exactly as it was.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
            // With no config or a count other than eight, the dialog closes as Cancel and nothing
            // is written.
            if (m_Config != null && m_Config.HornMode.Count == 8)
            {
                // Trim makes a whitespace-only name count as empty. On the first empty row the
                // warning is shown, focus moves to that box and the method returns without setting
                // DialogResult, so the dialog stays open.
                if(string.IsNullOrEmpty(textBoxName1.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 1", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName1.Focus();
                    return;
                }
                // Same check for row 2; the checks run in row order, so only the first empty name
                // is reported per click.
                if (string.IsNullOrEmpty(textBoxName2.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 2", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName2.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBoxName3.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 3", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName3.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBoxName4.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 4", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName4.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBoxName5.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 5", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName5.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBoxName6.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 6", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName6.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBoxName7.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 7", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName7.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBoxName8.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę sygnału 8", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName8.Focus();
                    return;
                }

                // Each name is trimmed and passed through PolConvert.Convert before storing, so
                // the stored name can differ from what the text box shows.
                m_Config.HornMode[0].Name = PolConvert.Convert(textBoxName1.Text.Trim());
                // The casts to ushort fit every spinner value, since the ranges are 0 to 240 and 1
                // to 1800; a cast from decimal drops any fractional part.
                m_Config.HornMode[0].Ton = (ushort)numericUpDownTon1.Value;
                m_Config.HornMode[0].Toff = (ushort)numericUpDownToff1.Value;
                // Tx always receives the spinner value, so a Tx that the Load handler replaced
                // with 10 is saved as 10 (or whatever the user chose).
                m_Config.HornMode[0].Tx = (ushort)numericUpDownX1.Value;

                // Rows 2 to 8 are written the same way into indices 1 to 7.
                m_Config.HornMode[1].Name = PolConvert.Convert(textBoxName2.Text.Trim());
                m_Config.HornMode[1].Ton = (ushort)numericUpDownTon2.Value;
                m_Config.HornMode[1].Toff = (ushort)numericUpDownToff2.Value;
                m_Config.HornMode[1].Tx = (ushort)numericUpDownX2.Value;

                m_Config.HornMode[2].Name = PolConvert.Convert(textBoxName3.Text.Trim());
                m_Config.HornMode[2].Ton = (ushort)numericUpDownTon3.Value;
                m_Config.HornMode[2].Toff = (ushort)numericUpDownToff3.Value;
                m_Config.HornMode[2].Tx = (ushort)numericUpDownX3.Value;

                m_Config.HornMode[3].Name = PolConvert.Convert(textBoxName4.Text.Trim());
                m_Config.HornMode[3].Ton = (ushort)numericUpDownTon4.Value;
                m_Config.HornMode[3].Toff = (ushort)numericUpDownToff4.Value;
                m_Config.HornMode[3].Tx = (ushort)numericUpDownX4.Value;

                m_Config.HornMode[4].Name = PolConvert.Convert(textBoxName5.Text.Trim());
                m_Config.HornMode[4].Ton = (ushort)numericUpDownTon5.Value;
                m_Config.HornMode[4].Toff = (ushort)numericUpDownToff5.Value;
                m_Config.HornMode[4].Tx = (ushort)numericUpDownX5.Value;

                m_Config.HornMode[5].Name = PolConvert.Convert(textBoxName6.Text.Trim());
                m_Config.HornMode[5].Ton = (ushort)numericUpDownTon6.Value;
                m_Config.HornMode[5].Toff = (ushort)numericUpDownToff6.Value;
                m_Config.HornMode[5].Tx = (ushort)numericUpDownX6.Value;

                m_Config.HornMode[6].Name = PolConvert.Convert(textBoxName7.Text.Trim());
                m_Config.HornMode[6].Ton = (ushort)numericUpDownTon7.Value;
                m_Config.HornMode[6].Toff = (ushort)numericUpDownToff7.Value;
                m_Config.HornMode[6].Tx = (ushort)numericUpDownX7.Value;

                m_Config.HornMode[7].Name = PolConvert.Convert(textBoxName8.Text.Trim());
                m_Config.HornMode[7].Ton = (ushort)numericUpDownTon8.Value;
                m_Config.HornMode[7].Toff = (ushort)numericUpDownToff8.Value;
                m_Config.HornMode[7].Tx = (ushort)numericUpDownX8.Value;

                // Setting DialogResult on a modally shown form closes it and returns OK from
                // ShowDialog.
                DialogResult = DialogResult.OK;
            }
            else
                DialogResult = DialogResult.Cancel;
		}

		#endregion

        #region Release Resources

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path where disposing is false.
            if( disposing )
            {
                // components may be null, so it is checked before Dispose is called on it.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form disposes its own handle and child controls whether or not disposing is
            // true.
            base.Dispose( disposing );
        }
        #endregion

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
            this.label3 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxName1 = new System.Windows.Forms.TextBox();
            this.numericUpDownTon1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownX1 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownX2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon2 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownX3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon3 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownX4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon4 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownX5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon5 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName5 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownX6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon6 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName6 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownX7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon7 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName7 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownX8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownToff8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTon8 = new System.Windows.Forms.NumericUpDown();
            this.textBoxName8 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon8)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Konfiguracja trybów pracy syreny";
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
            this.panel1.Size = new System.Drawing.Size(526, 65);
            this.panel1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(87, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Syrena";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QuasaVan.Properties.Resources.hornBig;
            this.pictureBox1.Location = new System.Drawing.Point(10, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Syrena 1:";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(418, 88);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 25);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(418, 127);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxName1
            // 
            this.textBoxName1.Location = new System.Drawing.Point(89, 104);
            this.textBoxName1.MaxLength = 20;
            this.textBoxName1.Name = "textBoxName1";
            this.textBoxName1.Size = new System.Drawing.Size(137, 20);
            this.textBoxName1.TabIndex = 2;
            // 
            // numericUpDownTon1
            // 
            this.numericUpDownTon1.Location = new System.Drawing.Point(233, 104);
            this.numericUpDownTon1.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon1.Name = "numericUpDownTon1";
            this.numericUpDownTon1.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon1.TabIndex = 3;
            // 
            // numericUpDownToff1
            // 
            this.numericUpDownToff1.Location = new System.Drawing.Point(286, 104);
            this.numericUpDownToff1.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff1.Name = "numericUpDownToff1";
            this.numericUpDownToff1.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff1.TabIndex = 4;
            // 
            // numericUpDownX1
            // 
            this.numericUpDownX1.Location = new System.Drawing.Point(339, 104);
            this.numericUpDownX1.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX1.Name = "numericUpDownX1";
            this.numericUpDownX1.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX1.TabIndex = 5;
            this.numericUpDownX1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(86, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Nazwa sygnału";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(234, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "T-on [s]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(287, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "T-off [s]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(343, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "Czas [s]";
            // 
            // numericUpDownX2
            // 
            this.numericUpDownX2.Location = new System.Drawing.Point(339, 134);
            this.numericUpDownX2.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX2.Name = "numericUpDownX2";
            this.numericUpDownX2.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX2.TabIndex = 9;
            this.numericUpDownX2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff2
            // 
            this.numericUpDownToff2.Location = new System.Drawing.Point(286, 134);
            this.numericUpDownToff2.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff2.Name = "numericUpDownToff2";
            this.numericUpDownToff2.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff2.TabIndex = 8;
            // 
            // numericUpDownTon2
            // 
            this.numericUpDownTon2.Location = new System.Drawing.Point(233, 134);
            this.numericUpDownTon2.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon2.Name = "numericUpDownTon2";
            this.numericUpDownTon2.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon2.TabIndex = 7;
            // 
            // textBoxName2
            // 
            this.textBoxName2.Location = new System.Drawing.Point(89, 134);
            this.textBoxName2.MaxLength = 20;
            this.textBoxName2.Name = "textBoxName2";
            this.textBoxName2.Size = new System.Drawing.Size(137, 20);
            this.textBoxName2.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "Syrena 2:";
            // 
            // numericUpDownX3
            // 
            this.numericUpDownX3.Location = new System.Drawing.Point(339, 164);
            this.numericUpDownX3.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX3.Name = "numericUpDownX3";
            this.numericUpDownX3.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX3.TabIndex = 13;
            this.numericUpDownX3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff3
            // 
            this.numericUpDownToff3.Location = new System.Drawing.Point(286, 164);
            this.numericUpDownToff3.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff3.Name = "numericUpDownToff3";
            this.numericUpDownToff3.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff3.TabIndex = 12;
            // 
            // numericUpDownTon3
            // 
            this.numericUpDownTon3.Location = new System.Drawing.Point(233, 164);
            this.numericUpDownTon3.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon3.Name = "numericUpDownTon3";
            this.numericUpDownTon3.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon3.TabIndex = 11;
            // 
            // textBoxName3
            // 
            this.textBoxName3.Location = new System.Drawing.Point(89, 164);
            this.textBoxName3.MaxLength = 20;
            this.textBoxName3.Name = "textBoxName3";
            this.textBoxName3.Size = new System.Drawing.Size(137, 20);
            this.textBoxName3.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "Syrena 3:";
            // 
            // numericUpDownX4
            // 
            this.numericUpDownX4.Location = new System.Drawing.Point(339, 194);
            this.numericUpDownX4.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX4.Name = "numericUpDownX4";
            this.numericUpDownX4.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX4.TabIndex = 17;
            this.numericUpDownX4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff4
            // 
            this.numericUpDownToff4.Location = new System.Drawing.Point(286, 194);
            this.numericUpDownToff4.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff4.Name = "numericUpDownToff4";
            this.numericUpDownToff4.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff4.TabIndex = 16;
            // 
            // numericUpDownTon4
            // 
            this.numericUpDownTon4.Location = new System.Drawing.Point(233, 194);
            this.numericUpDownTon4.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon4.Name = "numericUpDownTon4";
            this.numericUpDownTon4.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon4.TabIndex = 15;
            // 
            // textBoxName4
            // 
            this.textBoxName4.Location = new System.Drawing.Point(89, 194);
            this.textBoxName4.MaxLength = 20;
            this.textBoxName4.Name = "textBoxName4";
            this.textBoxName4.Size = new System.Drawing.Size(137, 20);
            this.textBoxName4.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 197);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "Syrena 4:";
            // 
            // numericUpDownX5
            // 
            this.numericUpDownX5.Location = new System.Drawing.Point(339, 224);
            this.numericUpDownX5.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX5.Name = "numericUpDownX5";
            this.numericUpDownX5.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX5.TabIndex = 21;
            this.numericUpDownX5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff5
            // 
            this.numericUpDownToff5.Location = new System.Drawing.Point(286, 224);
            this.numericUpDownToff5.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff5.Name = "numericUpDownToff5";
            this.numericUpDownToff5.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff5.TabIndex = 20;
            // 
            // numericUpDownTon5
            // 
            this.numericUpDownTon5.Location = new System.Drawing.Point(233, 224);
            this.numericUpDownTon5.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon5.Name = "numericUpDownTon5";
            this.numericUpDownTon5.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon5.TabIndex = 19;
            // 
            // textBoxName5
            // 
            this.textBoxName5.Location = new System.Drawing.Point(89, 224);
            this.textBoxName5.MaxLength = 20;
            this.textBoxName5.Name = "textBoxName5";
            this.textBoxName5.Size = new System.Drawing.Size(137, 20);
            this.textBoxName5.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 52;
            this.label11.Text = "Syrena 5:";
            // 
            // numericUpDownX6
            // 
            this.numericUpDownX6.Location = new System.Drawing.Point(339, 254);
            this.numericUpDownX6.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX6.Name = "numericUpDownX6";
            this.numericUpDownX6.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX6.TabIndex = 25;
            this.numericUpDownX6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff6
            // 
            this.numericUpDownToff6.Location = new System.Drawing.Point(286, 254);
            this.numericUpDownToff6.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff6.Name = "numericUpDownToff6";
            this.numericUpDownToff6.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff6.TabIndex = 24;
            // 
            // numericUpDownTon6
            // 
            this.numericUpDownTon6.Location = new System.Drawing.Point(233, 254);
            this.numericUpDownTon6.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon6.Name = "numericUpDownTon6";
            this.numericUpDownTon6.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon6.TabIndex = 23;
            // 
            // textBoxName6
            // 
            this.textBoxName6.Location = new System.Drawing.Point(89, 254);
            this.textBoxName6.MaxLength = 20;
            this.textBoxName6.Name = "textBoxName6";
            this.textBoxName6.Size = new System.Drawing.Size(137, 20);
            this.textBoxName6.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 257);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 57;
            this.label12.Text = "Syrena 6:";
            // 
            // numericUpDownX7
            // 
            this.numericUpDownX7.Location = new System.Drawing.Point(339, 284);
            this.numericUpDownX7.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX7.Name = "numericUpDownX7";
            this.numericUpDownX7.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX7.TabIndex = 29;
            this.numericUpDownX7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff7
            // 
            this.numericUpDownToff7.Location = new System.Drawing.Point(286, 284);
            this.numericUpDownToff7.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff7.Name = "numericUpDownToff7";
            this.numericUpDownToff7.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff7.TabIndex = 28;
            // 
            // numericUpDownTon7
            // 
            this.numericUpDownTon7.Location = new System.Drawing.Point(233, 284);
            this.numericUpDownTon7.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon7.Name = "numericUpDownTon7";
            this.numericUpDownTon7.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon7.TabIndex = 27;
            // 
            // textBoxName7
            // 
            this.textBoxName7.Location = new System.Drawing.Point(89, 284);
            this.textBoxName7.MaxLength = 20;
            this.textBoxName7.Name = "textBoxName7";
            this.textBoxName7.Size = new System.Drawing.Size(137, 20);
            this.textBoxName7.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 287);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 62;
            this.label13.Text = "Syrena 7:";
            // 
            // numericUpDownX8
            // 
            this.numericUpDownX8.Location = new System.Drawing.Point(339, 314);
            this.numericUpDownX8.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDownX8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownX8.Name = "numericUpDownX8";
            this.numericUpDownX8.Size = new System.Drawing.Size(58, 20);
            this.numericUpDownX8.TabIndex = 33;
            this.numericUpDownX8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownToff8
            // 
            this.numericUpDownToff8.Location = new System.Drawing.Point(286, 314);
            this.numericUpDownToff8.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownToff8.Name = "numericUpDownToff8";
            this.numericUpDownToff8.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownToff8.TabIndex = 32;
            // 
            // numericUpDownTon8
            // 
            this.numericUpDownTon8.Location = new System.Drawing.Point(233, 314);
            this.numericUpDownTon8.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTon8.Name = "numericUpDownTon8";
            this.numericUpDownTon8.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownTon8.TabIndex = 31;
            // 
            // textBoxName8
            // 
            this.textBoxName8.Location = new System.Drawing.Point(89, 314);
            this.textBoxName8.MaxLength = 20;
            this.textBoxName8.Name = "textBoxName8";
            this.textBoxName8.Size = new System.Drawing.Size(137, 20);
            this.textBoxName8.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 317);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 13);
            this.label14.TabIndex = 67;
            this.label14.Text = "Syrena 8:";
            // 
            // DlgHornMode
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 361);
            this.Controls.Add(this.numericUpDownX8);
            this.Controls.Add(this.numericUpDownToff8);
            this.Controls.Add(this.numericUpDownTon8);
            this.Controls.Add(this.textBoxName8);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.numericUpDownX7);
            this.Controls.Add(this.numericUpDownToff7);
            this.Controls.Add(this.numericUpDownTon7);
            this.Controls.Add(this.textBoxName7);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.numericUpDownX6);
            this.Controls.Add(this.numericUpDownToff6);
            this.Controls.Add(this.numericUpDownTon6);
            this.Controls.Add(this.textBoxName6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numericUpDownX5);
            this.Controls.Add(this.numericUpDownToff5);
            this.Controls.Add(this.numericUpDownTon5);
            this.Controls.Add(this.textBoxName5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numericUpDownX4);
            this.Controls.Add(this.numericUpDownToff4);
            this.Controls.Add(this.numericUpDownTon4);
            this.Controls.Add(this.textBoxName4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numericUpDownX3);
            this.Controls.Add(this.numericUpDownToff3);
            this.Controls.Add(this.numericUpDownTon3);
            this.Controls.Add(this.textBoxName3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericUpDownX2);
            this.Controls.Add(this.numericUpDownToff2);
            this.Controls.Add(this.numericUpDownTon2);
            this.Controls.Add(this.textBoxName2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownX1);
            this.Controls.Add(this.numericUpDownToff1);
            this.Controls.Add(this.numericUpDownTon1);
            this.Controls.Add(this.textBoxName1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgHornMode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Syrena";
            this.Load += new System.EventHandler(this.DlgHornMode_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownX8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToff8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTon8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
