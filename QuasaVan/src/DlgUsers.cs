/*
 * Edits the names and phone numbers of eight users in the shared config. The constructor gathers
 * the sixteen designer text boxes into two arrays ordered by row, so Load and buttonOK_Click can
 * loop by index. Load fills the rows only when Users holds exactly eight entries. buttonOK_Click
 * checks every phone first and only then writes all rows, trimmed, with names passed through
 * PolConvert.Convert, and closes with OK; with no usable config it closes with Cancel.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace QuasaVan
{
    /// <summary>
    /// Konfiguracja uzytkownikow: nazwy i numery telefonow
    /// </summary>
    public class DlgUsers : System.Windows.Forms.Form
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxName1;
        private System.Windows.Forms.TextBox textBoxPhone1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxName2;
        private System.Windows.Forms.TextBox textBoxPhone2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxName3;
        private System.Windows.Forms.TextBox textBoxPhone3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxName4;
        private System.Windows.Forms.TextBox textBoxPhone4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxName5;
        private System.Windows.Forms.TextBox textBoxPhone5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxName6;
        private System.Windows.Forms.TextBox textBoxPhone6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxName7;
        private System.Windows.Forms.TextBox textBoxPhone7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxName8;
        private System.Windows.Forms.TextBox textBoxPhone8;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        #endregion

        /// <summary>
        /// Element i holds the text box of row i + 1; the array is filled once in the constructor
        /// and shared by Load and buttonOK_Click.
        /// </summary>
        private readonly TextBox[] m_NameBoxes;
        private readonly TextBox[] m_PhoneBoxes;

        public DlgUsers()
        {
            // Must come first: until InitializeComponent runs, the text box fields are null and
            // the arrays would hold nulls.
            InitializeComponent();
            m_NameBoxes = new TextBox[] { textBoxName1, textBoxName2, textBoxName3, textBoxName4, textBoxName5, textBoxName6, textBoxName7, textBoxName8 };
            m_PhoneBoxes = new TextBox[] { textBoxPhone1, textBoxPhone2, textBoxPhone3, textBoxPhone4, textBoxPhone5, textBoxPhone6, textBoxPhone7, textBoxPhone8 };
        }

        /// <summary>
        /// Row N shows Users at index N - 1.
        /// </summary>
        private void DlgUsers_Load(object sender, EventArgs e)
        {
            // With anything other than eight users, every row stays empty.
            if (m_Config == null || m_Config.Users.Count != 8)
                return;
            for (int i = 0; i < 8; i++)
            {
                m_NameBoxes[i].Text = m_Config.Users[i].Name;
                m_PhoneBoxes[i].Text = m_Config.Users[i].Phone;
            }
        }

        /// <summary>
        /// All phones are checked before anything is written: a phone, where given, is digits with
        /// an optional leading '+'.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_Config != null && m_Config.Users.Count == 8)
            {
                for (int i = 0; i < 8; i++)
                {
                    // Trimmed, so " +48123 " is checked and later stored as "+48123".
                    string phone = m_PhoneBoxes[i].Text.Trim();
                    // An empty phone means the row has none and passes; "+48123456789" passes,
                    // while "48 123", "++1" and a lone "+" fail.
                    if (phone.Length > 0 && !Regex.IsMatch(phone, @"^\+?[0-9]+$"))
                    {
                        // i + 1 matches the row labels "Użytkownik 1" to "Użytkownik 8".
                        MessageBox.Show(string.Format("Proszę wpisać poprawny numer telefonu użytkownika {0}", i + 1), "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        m_PhoneBoxes[i].Focus();
                        // Returning before the write loop leaves the config untouched, even for
                        // rows that were valid.
                        return;
                    }
                }
                // Writing in a separate pass keeps a bad phone in a later row from leaving earlier
                // rows already changed.
                for (int i = 0; i < 8; i++)
                {
                    // Names are not checked, only converted; phones are stored trimmed but not
                    // converted.
                    m_Config.Users[i].Name = PolConvert.Convert(m_NameBoxes[i].Text.Trim());
                    m_Config.Users[i].Phone = m_PhoneBoxes[i].Text.Trim();
                }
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
        /// Tab order runs OK 0, Anuluj 1, then the name and phone of each row from 2 to 17, so Tab
        /// walks rows left to right, top to bottom; Enter runs buttonOK_Click through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxName1 = new System.Windows.Forms.TextBox();
            this.textBoxPhone1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxName2 = new System.Windows.Forms.TextBox();
            this.textBoxPhone2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxName3 = new System.Windows.Forms.TextBox();
            this.textBoxPhone3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxName4 = new System.Windows.Forms.TextBox();
            this.textBoxPhone4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxName5 = new System.Windows.Forms.TextBox();
            this.textBoxPhone5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxName6 = new System.Windows.Forms.TextBox();
            this.textBoxPhone6 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxName7 = new System.Windows.Forms.TextBox();
            this.textBoxPhone7 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxName8 = new System.Windows.Forms.TextBox();
            this.textBoxPhone8 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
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
            this.label1.Text = "Użytkownicy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Lista użytkowników: nazwa i numer telefonu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(107, 88);
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.Text = "Nazwa użytkownika";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(251, 88);
            this.label4.Name = "label4";
            this.label4.TabIndex = 4;
            this.label4.Text = "Numer telefonu";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 107);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "Użytkownik 1:";
            // 
            // textBoxName1
            // 
            this.textBoxName1.Location = new System.Drawing.Point(110, 104);
            this.textBoxName1.MaxLength = 20;
            this.textBoxName1.Name = "textBoxName1";
            this.textBoxName1.Size = new System.Drawing.Size(137, 20);
            this.textBoxName1.TabIndex = 2;
            // 
            // textBoxPhone1
            // 
            this.textBoxPhone1.Location = new System.Drawing.Point(254, 104);
            this.textBoxPhone1.MaxLength = 16;
            this.textBoxPhone1.Name = "textBoxPhone1";
            this.textBoxPhone1.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone1.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 133);
            this.label6.Name = "label6";
            this.label6.TabIndex = 6;
            this.label6.Text = "Użytkownik 2:";
            // 
            // textBoxName2
            // 
            this.textBoxName2.Location = new System.Drawing.Point(110, 130);
            this.textBoxName2.MaxLength = 20;
            this.textBoxName2.Name = "textBoxName2";
            this.textBoxName2.Size = new System.Drawing.Size(137, 20);
            this.textBoxName2.TabIndex = 4;
            // 
            // textBoxPhone2
            // 
            this.textBoxPhone2.Location = new System.Drawing.Point(254, 130);
            this.textBoxPhone2.MaxLength = 16;
            this.textBoxPhone2.Name = "textBoxPhone2";
            this.textBoxPhone2.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone2.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 159);
            this.label7.Name = "label7";
            this.label7.TabIndex = 7;
            this.label7.Text = "Użytkownik 3:";
            // 
            // textBoxName3
            // 
            this.textBoxName3.Location = new System.Drawing.Point(110, 156);
            this.textBoxName3.MaxLength = 20;
            this.textBoxName3.Name = "textBoxName3";
            this.textBoxName3.Size = new System.Drawing.Size(137, 20);
            this.textBoxName3.TabIndex = 6;
            // 
            // textBoxPhone3
            // 
            this.textBoxPhone3.Location = new System.Drawing.Point(254, 156);
            this.textBoxPhone3.MaxLength = 16;
            this.textBoxPhone3.Name = "textBoxPhone3";
            this.textBoxPhone3.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone3.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 185);
            this.label8.Name = "label8";
            this.label8.TabIndex = 8;
            this.label8.Text = "Użytkownik 4:";
            // 
            // textBoxName4
            // 
            this.textBoxName4.Location = new System.Drawing.Point(110, 182);
            this.textBoxName4.MaxLength = 20;
            this.textBoxName4.Name = "textBoxName4";
            this.textBoxName4.Size = new System.Drawing.Size(137, 20);
            this.textBoxName4.TabIndex = 8;
            // 
            // textBoxPhone4
            // 
            this.textBoxPhone4.Location = new System.Drawing.Point(254, 182);
            this.textBoxPhone4.MaxLength = 16;
            this.textBoxPhone4.Name = "textBoxPhone4";
            this.textBoxPhone4.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone4.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 211);
            this.label9.Name = "label9";
            this.label9.TabIndex = 9;
            this.label9.Text = "Użytkownik 5:";
            // 
            // textBoxName5
            // 
            this.textBoxName5.Location = new System.Drawing.Point(110, 208);
            this.textBoxName5.MaxLength = 20;
            this.textBoxName5.Name = "textBoxName5";
            this.textBoxName5.Size = new System.Drawing.Size(137, 20);
            this.textBoxName5.TabIndex = 10;
            // 
            // textBoxPhone5
            // 
            this.textBoxPhone5.Location = new System.Drawing.Point(254, 208);
            this.textBoxPhone5.MaxLength = 16;
            this.textBoxPhone5.Name = "textBoxPhone5";
            this.textBoxPhone5.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone5.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 237);
            this.label10.Name = "label10";
            this.label10.TabIndex = 10;
            this.label10.Text = "Użytkownik 6:";
            // 
            // textBoxName6
            // 
            this.textBoxName6.Location = new System.Drawing.Point(110, 234);
            this.textBoxName6.MaxLength = 20;
            this.textBoxName6.Name = "textBoxName6";
            this.textBoxName6.Size = new System.Drawing.Size(137, 20);
            this.textBoxName6.TabIndex = 12;
            // 
            // textBoxPhone6
            // 
            this.textBoxPhone6.Location = new System.Drawing.Point(254, 234);
            this.textBoxPhone6.MaxLength = 16;
            this.textBoxPhone6.Name = "textBoxPhone6";
            this.textBoxPhone6.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone6.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 263);
            this.label11.Name = "label11";
            this.label11.TabIndex = 11;
            this.label11.Text = "Użytkownik 7:";
            // 
            // textBoxName7
            // 
            this.textBoxName7.Location = new System.Drawing.Point(110, 260);
            this.textBoxName7.MaxLength = 20;
            this.textBoxName7.Name = "textBoxName7";
            this.textBoxName7.Size = new System.Drawing.Size(137, 20);
            this.textBoxName7.TabIndex = 14;
            // 
            // textBoxPhone7
            // 
            this.textBoxPhone7.Location = new System.Drawing.Point(254, 260);
            this.textBoxPhone7.MaxLength = 16;
            this.textBoxPhone7.Name = "textBoxPhone7";
            this.textBoxPhone7.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone7.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 289);
            this.label12.Name = "label12";
            this.label12.TabIndex = 12;
            this.label12.Text = "Użytkownik 8:";
            // 
            // textBoxName8
            // 
            this.textBoxName8.Location = new System.Drawing.Point(110, 286);
            this.textBoxName8.MaxLength = 20;
            this.textBoxName8.Name = "textBoxName8";
            this.textBoxName8.Size = new System.Drawing.Size(137, 20);
            this.textBoxName8.TabIndex = 16;
            // 
            // textBoxPhone8
            // 
            this.textBoxPhone8.Location = new System.Drawing.Point(254, 286);
            this.textBoxPhone8.MaxLength = 16;
            this.textBoxPhone8.Name = "textBoxPhone8";
            this.textBoxPhone8.Size = new System.Drawing.Size(137, 20);
            this.textBoxPhone8.TabIndex = 17;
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
            // DlgUsers
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 330);
            this.Controls.Add(this.textBoxPhone8);
            this.Controls.Add(this.textBoxName8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxPhone7);
            this.Controls.Add(this.textBoxName7);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxPhone6);
            this.Controls.Add(this.textBoxName6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxPhone5);
            this.Controls.Add(this.textBoxName5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxPhone4);
            this.Controls.Add(this.textBoxName4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxPhone3);
            this.Controls.Add(this.textBoxName3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxPhone2);
            this.Controls.Add(this.textBoxName2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxPhone1);
            this.Controls.Add(this.textBoxName1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgUsers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Użytkownicy";
            this.Load += new System.EventHandler(this.DlgUsers_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
