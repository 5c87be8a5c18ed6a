/*
 * Edits the name and switch-on time of one of four outputs in a SolmeTecConfig object that the
 * caller hands in. The caller sets Config and Output before showing the form modally. On load the
 * caption comes from OutputNames at the output's index, and the two fields are filled from Outputs
 * at that same index. buttonOK_Click trims and checks the name, writes it through
 * PolConvert.Convert and writes the time as a ushort into that config entry, then closes with OK;
 * Anuluj closes with Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;

namespace QuasaVan
{
    /// <summary>
    /// Wyjscie: nazwa i czas zalaczenia
    /// </summary>
    public class DlgOutputParam : System.Windows.Forms.Form
    {
        #region Components

        /// <summary>
        /// Obiekt modulu konfiguracji SOLMETEC
        /// </summary>
        private SolmeTecConfig m_Config;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        #endregion

        /// <summary>
        /// Captions of the four outputs as the tree shows them; Out1 is the horn.
        /// </summary>
        internal static readonly string[] OutputNames = { "Syrena", "Wyjście 1", "Wyjście 2", "Wyjście 3" };

        /// <summary>
        /// Index into both OutputNames and Config.Outputs, so it must map to 0–3; if Output is
        /// never set it holds the enum's zero value.
        /// </summary>
        private OutputEnum m_Output;

        public DlgOutputParam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wyjscie, ktore jest edytowane
        /// </summary>
        public OutputEnum Output
        {
            get { return m_Output; }
            set { m_Output = value; }
        }

        private void DlgOutputParam_Load(object sender, EventArgs e)
        {
            // The caption is set before the config check, so the title names the output even when
            // no config was given.
            Text = label1.Text = OutputNames[(int)m_Output];
            // With anything other than exactly four outputs, the fields keep their designer
            // defaults: an empty name and time 0.
            if (m_Config == null || m_Config.Outputs.Count != 4)
                return;
            textBoxName.Text = m_Config.Outputs[(int)m_Output].Name;
            numericUpDownTime.Value = m_Config.Outputs[(int)m_Output].Time;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_Config != null && m_Config.Outputs.Count == 4)
            {
                // Whitespace-only names count as blank; the form stays open because buttonOK has
                // no DialogResult of its own.
                if (string.IsNullOrEmpty(textBoxName.Text.Trim()))
                {
                    MessageBox.Show("Proszę wpisać nazwę wyjścia", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxName.Focus();
                    return;
                }
                m_Config.Outputs[(int)m_Output].Name = PolConvert.Convert(textBoxName.Text.Trim());
                // The control's Maximum of 65535 keeps the value within ushort range for this
                // cast; label5 marks 0 as a special value.
                m_Config.Outputs[(int)m_Output].Time = (ushort)numericUpDownTime.Value;
                DialogResult = DialogResult.OK;
            }
            else
                DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Obiekt modulu konfiguracji SOLMETEC
        /// </summary>
        public SolmeTecConfig Config
        {
            get { return m_Config; }
            // A null is ignored, so a config that is already set cannot be cleared.
            set
            {
                if (value != null)
                    m_Config = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// AcceptButton makes Enter run buttonOK_Click, and CancelButton makes Escape close the
        /// form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(526, 65);
            this.panel1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(20, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Wyjście";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Nazwa i czas załączenia wyjścia";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Nazwa:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(150, 88);
            this.textBoxName.MaxLength = 20;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(137, 20);
            this.textBoxName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 118);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Czas załączenia [s]:";
            // 
            // numericUpDownTime
            // 
            this.numericUpDownTime.Location = new System.Drawing.Point(150, 115);
            this.numericUpDownTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTime.Name = "numericUpDownTime";
            this.numericUpDownTime.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownTime.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 118);
            this.label5.Name = "label5";
            this.label5.TabIndex = 7;
            this.label5.Text = "(0 - do wyłączenia)";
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
            // DlgOutputParam
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 170);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDownTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOutputParam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyjście";
            this.Load += new System.EventHandler(this.DlgOutputParam_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
