/*
 * Lets the user pick one controller setting, how SMS from numbers outside the user list are
 * retransmitted, and stores it in the shared config. The caller sets Config before showing the
 * form. On load, a list of three MyComboBox entries, each pairing a caption with a RetransmEnum
 * value, is bound to the combo and the config's current value is selected. buttonOK_Click reads
 * the selection back into Config.Retransm and closes with OK, or with Cancel when no config was
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuasaVan
{
    /// <summary>
    /// Ustawienia sterownika: retransmisja SMS-ow z numerow spoza listy uzytkownikow
    /// </summary>
    public class DlgSolmeTecSettings : System.Windows.Forms.Form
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
        private System.Windows.Forms.ComboBox comboBoxRetransm;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        #endregion

        public DlgSolmeTecSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the three retransmission choices and selects the configured one.
        /// </summary>
        private void DlgSolmeTecSettings_Load(object sender, EventArgs e)
        {
            List<MyComboBox> items = new List<MyComboBox>();
            items.Add(new MyComboBox("Wyłączona", RetransmEnum.Off));
            items.Add(new MyComboBox("Do użytkownika 1", RetransmEnum.FirstUser));
            items.Add(new MyComboBox("Do wszystkich użytkowników", RetransmEnum.AllUsers));
            comboBoxRetransm.DataSource = items;
            // Binding looks up Name and Id on each MyComboBox by these strings, so they must match
            // its property names.
            comboBoxRetransm.DisplayMember = "Name";
            comboBoxRetransm.ValueMember = "Id";

            // Matched against each item's Id; with no config, the first entry, Wyłączona, stays
            // selected as binding left it.
            if (m_Config != null)
                comboBoxRetransm.SelectedValue = m_Config.Retransm;
        }

        /// <summary>
        /// Obiekt modulu konfiguracji SOLMETEC
        /// </summary>
        public SolmeTecConfig Config
        {
            get { return m_Config; }
            // A null is ignored, keeping any config set earlier.
            set
            {
                if (value != null)
                    m_Config = value;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_Config != null)
            {
                // Unboxes the Id of the selected entry, so Id must hold a RetransmEnum value.
                m_Config.Retransm = (RetransmEnum)comboBoxRetransm.SelectedValue;
                DialogResult = DialogResult.OK;
            }
            else
                DialogResult = DialogResult.Cancel;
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
            this.comboBoxRetransm = new System.Windows.Forms.ComboBox();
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
            this.label1.Text = "Sterownik";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Ustawienia sterownika";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 88);
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.Text = "Retransmisja SMS-ów z numerów spoza listy użytkowników:";
            // 
            // comboBoxRetransm
            // 
            this.comboBoxRetransm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRetransm.Location = new System.Drawing.Point(23, 107);
            this.comboBoxRetransm.Name = "comboBoxRetransm";
            this.comboBoxRetransm.Size = new System.Drawing.Size(250, 21);
            this.comboBoxRetransm.TabIndex = 2;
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
            // DlgSolmeTecSettings
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 170);
            this.Controls.Add(this.comboBoxRetransm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSolmeTecSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sterownik";
            this.Load += new System.EventHandler(this.DlgSolmeTecSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
