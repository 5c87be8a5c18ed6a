/*
 * Edits the configuration's Clip setting, a group number and an output, through two drop-down
 * lists. Load fills the group list from the configuration's groups, with "Brak" at index 0, and
 * selects the stored values. OK writes the two selected indexes back. Config must be set before
 * the dialog is shown; otherwise both lists stay empty and OK closes with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace QuasaVan
{
    /// <summary>
    /// CLIP sterujacy: polaczenie od czlonka grupy przelacza wyjscie
    /// </summary>
    public class DlgClipParam : System.Windows.Forms.Form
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
        private System.Windows.Forms.ComboBox comboBoxGroup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxOutput;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        #endregion

        public DlgClipParam()
        {
            InitializeComponent();
        }

        private void DlgClipParam_Load(object sender, EventArgs e)
        {
            if (m_Config == null)
                return;
            DlgKeysParam.FillItems(comboBoxGroup, m_Config.Groups.Select(item => item.Name));
            // Group indexes line up with the FillItems numbering: 0 is "Brak" and 2 is the second
            // group.
            comboBoxGroup.SelectedIndex = m_Config.Clip.Group;
            // The output list holds DlgOutputParam.OutputNames in order, so the enum value is used
            // directly as the list index. The reverse cast in buttonOK_Click relies on the same
            // order.
            comboBoxOutput.SelectedIndex = (int)m_Config.Clip.Output;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_Config != null)
            {
                m_Config.Clip.Group = comboBoxGroup.SelectedIndex;
                m_Config.Clip.Output = (OutputEnum)comboBoxOutput.SelectedIndex;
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
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxOutput = new System.Windows.Forms.ComboBox();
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
            this.label1.Text = "CLIP sterujący";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Połączenie od członka grupy przełącza wyjście";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Grupa:";
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroup.Location = new System.Drawing.Point(110, 88);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(200, 21);
            this.comboBoxGroup.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 118);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Wyjście:";
            // 
            // comboBoxOutput
            // 
            this.comboBoxOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutput.Items.AddRange(DlgOutputParam.OutputNames);
            this.comboBoxOutput.Location = new System.Drawing.Point(110, 115);
            this.comboBoxOutput.Name = "comboBoxOutput";
            this.comboBoxOutput.Size = new System.Drawing.Size(200, 21);
            this.comboBoxOutput.TabIndex = 3;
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
            // DlgClipParam
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 170);
            this.Controls.Add(this.comboBoxOutput);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxGroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgClipParam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CLIP sterujący";
            this.Load += new System.EventHandler(this.DlgClipParam_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
