/*
 * Edits the names and members of the configuration's four user groups. The constructor collects
 * the four name boxes and the four member lists into arrays, so Load and OK can handle group g by
 * index. Load shows each group's name and lists every user, checked where the group's membership
 * flag at the same user index is set. OK checks all four names before storing any names or
 * membership flags. Both steps do nothing unless Config is set and holds exactly four groups.
 */
using System;
using System.Windows.Forms;

namespace QuasaVan
{
    /// <summary>
    /// Konfiguracja grup uzytkownikow
    /// </summary>
    public class DlgGroups : System.Windows.Forms.Form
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
        private System.Windows.Forms.TextBox textBoxName1;
        private System.Windows.Forms.CheckedListBox checkedListBoxMembers1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxName2;
        private System.Windows.Forms.CheckedListBox checkedListBoxMembers2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxName3;
        private System.Windows.Forms.CheckedListBox checkedListBoxMembers3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxName4;
        private System.Windows.Forms.CheckedListBox checkedListBoxMembers4;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        #endregion

        private readonly TextBox[] m_NameBoxes;
        private readonly CheckedListBox[] m_MemberLists;

        public DlgGroups()
        {
            InitializeComponent();
            // Array order matches group order in the configuration: element 0 is group 1.
            m_NameBoxes = new TextBox[] { textBoxName1, textBoxName2, textBoxName3, textBoxName4 };
            m_MemberLists = new CheckedListBox[] { checkedListBoxMembers1, checkedListBoxMembers2, checkedListBoxMembers3, checkedListBoxMembers4 };
        }

        /// <summary>
        /// Each group's member choices show the user names, checked where the user belongs.
        /// </summary>
        private void DlgGroups_Load(object sender, EventArgs e)
        {
            if (m_Config == null || m_Config.Groups.Count != 4)
                return;
            for (int g = 0; g < 4; g++)
            {
                m_NameBoxes[g].Text = m_Config.Groups[g].Name;
                // Item u of each list stands for user u, so buttonOK_Click maps the checked state
                // back to Members[u] by position.
                for (int u = 0; u < m_Config.Users.Count; u++)
                    m_MemberLists[g].Items.Add(m_Config.Users[u].Name, m_Config.Groups[g].Members[u]);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_Config != null && m_Config.Groups.Count == 4)
            {
                for (int g = 0; g < 4; g++)
                {
                    // A name made only of spaces counts as empty because of Trim.
                    if (string.IsNullOrEmpty(m_NameBoxes[g].Text.Trim()))
                    {
                        MessageBox.Show(string.Format("Proszę wpisać nazwę grupy {0}", g + 1), "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        m_NameBoxes[g].Focus();
                        // Returning without setting DialogResult keeps the dialog open so the user
                        // can fill in the name.
                        return;
                    }
                }
                // Names are written only after all four have passed, so a rejected name never
                // leaves the configuration partly updated.
                for (int g = 0; g < 4; g++)
                {
                    m_Config.Groups[g].Name = PolConvert.Convert(m_NameBoxes[g].Text.Trim());
                    // Only as many flags are written as the list has items, one per user shown at
                    // Load.
                    for (int u = 0; u < m_MemberLists[g].Items.Count; u++)
                        m_Config.Groups[g].Members[u] = m_MemberLists[g].GetItemChecked(u);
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
            // A null value is ignored, so an assigned configuration cannot be cleared through this
            // property.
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxName1 = new System.Windows.Forms.TextBox();
            this.checkedListBoxMembers1 = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxName2 = new System.Windows.Forms.TextBox();
            this.checkedListBoxMembers2 = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxName3 = new System.Windows.Forms.TextBox();
            this.checkedListBoxMembers3 = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxName4 = new System.Windows.Forms.TextBox();
            this.checkedListBoxMembers4 = new System.Windows.Forms.CheckedListBox();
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
            this.panel1.Size = new System.Drawing.Size(626, 65);
            this.panel1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(20, 13);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Grupy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Grupy użytkowników: nazwa i członkowie";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 11;
            this.label3.Text = "Grupa 1:";
            // 
            // textBoxName1
            // 
            this.textBoxName1.Location = new System.Drawing.Point(89, 88);
            this.textBoxName1.MaxLength = 20;
            this.textBoxName1.Name = "textBoxName1";
            this.textBoxName1.Size = new System.Drawing.Size(137, 20);
            this.textBoxName1.TabIndex = 2;
            // 
            // checkedListBoxMembers1
            // 
            this.checkedListBoxMembers1.CheckOnClick = true;
            this.checkedListBoxMembers1.ColumnWidth = 135;
            this.checkedListBoxMembers1.MultiColumn = true;
            this.checkedListBoxMembers1.Location = new System.Drawing.Point(233, 88);
            this.checkedListBoxMembers1.Name = "checkedListBoxMembers1";
            this.checkedListBoxMembers1.Size = new System.Drawing.Size(270, 64);
            this.checkedListBoxMembers1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 167);
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "Grupa 2:";
            // 
            // textBoxName2
            // 
            this.textBoxName2.Location = new System.Drawing.Point(89, 164);
            this.textBoxName2.MaxLength = 20;
            this.textBoxName2.Name = "textBoxName2";
            this.textBoxName2.Size = new System.Drawing.Size(137, 20);
            this.textBoxName2.TabIndex = 4;
            // 
            // checkedListBoxMembers2
            // 
            this.checkedListBoxMembers2.CheckOnClick = true;
            this.checkedListBoxMembers2.ColumnWidth = 135;
            this.checkedListBoxMembers2.MultiColumn = true;
            this.checkedListBoxMembers2.Location = new System.Drawing.Point(233, 164);
            this.checkedListBoxMembers2.Name = "checkedListBoxMembers2";
            this.checkedListBoxMembers2.Size = new System.Drawing.Size(270, 64);
            this.checkedListBoxMembers2.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 243);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Text = "Grupa 3:";
            // 
            // textBoxName3
            // 
            this.textBoxName3.Location = new System.Drawing.Point(89, 240);
            this.textBoxName3.MaxLength = 20;
            this.textBoxName3.Name = "textBoxName3";
            this.textBoxName3.Size = new System.Drawing.Size(137, 20);
            this.textBoxName3.TabIndex = 6;
            // 
            // checkedListBoxMembers3
            // 
            this.checkedListBoxMembers3.CheckOnClick = true;
            this.checkedListBoxMembers3.ColumnWidth = 135;
            this.checkedListBoxMembers3.MultiColumn = true;
            this.checkedListBoxMembers3.Location = new System.Drawing.Point(233, 240);
            this.checkedListBoxMembers3.Name = "checkedListBoxMembers3";
            this.checkedListBoxMembers3.Size = new System.Drawing.Size(270, 64);
            this.checkedListBoxMembers3.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 319);
            this.label6.Name = "label6";
            this.label6.TabIndex = 14;
            this.label6.Text = "Grupa 4:";
            // 
            // textBoxName4
            // 
            this.textBoxName4.Location = new System.Drawing.Point(89, 316);
            this.textBoxName4.MaxLength = 20;
            this.textBoxName4.Name = "textBoxName4";
            this.textBoxName4.Size = new System.Drawing.Size(137, 20);
            this.textBoxName4.TabIndex = 8;
            // 
            // checkedListBoxMembers4
            // 
            this.checkedListBoxMembers4.CheckOnClick = true;
            this.checkedListBoxMembers4.ColumnWidth = 135;
            this.checkedListBoxMembers4.MultiColumn = true;
            this.checkedListBoxMembers4.Location = new System.Drawing.Point(233, 316);
            this.checkedListBoxMembers4.Name = "checkedListBoxMembers4";
            this.checkedListBoxMembers4.Size = new System.Drawing.Size(270, 64);
            this.checkedListBoxMembers4.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(522, 88);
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
            this.buttonCancel.Location = new System.Drawing.Point(522, 127);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // DlgGroups
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(624, 396);
            this.Controls.Add(this.checkedListBoxMembers4);
            this.Controls.Add(this.textBoxName4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkedListBoxMembers3);
            this.Controls.Add(this.textBoxName3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkedListBoxMembers2);
            this.Controls.Add(this.textBoxName2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkedListBoxMembers1);
            this.Controls.Add(this.textBoxName1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgGroups";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupy";
            this.Load += new System.EventHandler(this.DlgGroups_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
