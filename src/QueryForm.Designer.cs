using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Intermec.SmartSystems.ScriptConfig
{
    partial class QueryForm
    {
        private System.ComponentModel.IContainer components = null; //This is a required field

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtScript = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblScript = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtCmdLine = new System.Windows.Forms.TextBox();
            this.lblCmdLine = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.lblQuery = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnEditArgs = new System.Windows.Forms.Button();
            this.btnEditQuery = new System.Windows.Forms.Button();
            this.ckbxEnabled = new System.Windows.Forms.CheckBox();
            this.ckbxContinue = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtScript
            // 
            this.txtScript.BackColor = System.Drawing.SystemColors.Window;
            this.txtScript.Location = new System.Drawing.Point(12, 66);
            this.txtScript.Name = "txtScript";
            this.txtScript.ReadOnly = true;
            this.txtScript.Size = new System.Drawing.Size(193, 20);
            this.txtScript.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(12, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblScript
            // 
            this.lblScript.AutoSize = true;
            this.lblScript.Location = new System.Drawing.Point(12, 50);
            this.lblScript.Name = "lblScript";
            this.lblScript.Size = new System.Drawing.Size(87, 13);
            this.lblScript.TabIndex = 2;
            this.lblScript.Text = "Script File Name:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(69, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Query Name:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(316, 61);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCmdLine
            // 
            this.txtCmdLine.Location = new System.Drawing.Point(12, 160);
            this.txtCmdLine.Name = "txtCmdLine";
            this.txtCmdLine.Size = new System.Drawing.Size(292, 20);
            this.txtCmdLine.TabIndex = 6;
            // 
            // lblCmdLine
            // 
            this.lblCmdLine.AutoSize = true;
            this.lblCmdLine.Location = new System.Drawing.Point(12, 144);
            this.lblCmdLine.Name = "lblCmdLine";
            this.lblCmdLine.Size = new System.Drawing.Size(133, 13);
            this.lblCmdLine.TabIndex = 5;
            this.lblCmdLine.Text = "Command Line Arguments:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 96);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(64, 13);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "Script Type:";
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(12, 208);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(292, 20);
            this.txtQuery.TabIndex = 10;
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.Location = new System.Drawing.Point(12, 192);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(38, 13);
            this.lblQuery.TabIndex = 9;
            this.lblQuery.Text = "Query:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(211, 66);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(62, 20);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "WSHJavaScript",
            "WSHVBScript",
            "WSHJavaScriptD",
            "WSHVBScriptD"});
            this.cmbType.Location = new System.Drawing.Point(12, 112);
            this.cmbType.MaxDropDownItems = 4;
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(193, 21);
            this.cmbType.TabIndex = 8;
            // 
            // btnEditArgs
            // 
            this.btnEditArgs.Location = new System.Drawing.Point(316, 160);
            this.btnEditArgs.Name = "btnEditArgs";
            this.btnEditArgs.Size = new System.Drawing.Size(62, 20);
            this.btnEditArgs.TabIndex = 13;
            this.btnEditArgs.Text = "Edit...";
            this.btnEditArgs.UseVisualStyleBackColor = true;
            this.btnEditArgs.Click += new System.EventHandler(this.btnEditArgs_Click);
            // 
            // btnEditQuery
            // 
            this.btnEditQuery.Location = new System.Drawing.Point(316, 208);
            this.btnEditQuery.Name = "btnEditQuery";
            this.btnEditQuery.Size = new System.Drawing.Size(62, 20);
            this.btnEditQuery.TabIndex = 14;
            this.btnEditQuery.Text = "Edit...";
            this.btnEditQuery.UseVisualStyleBackColor = true;
            this.btnEditQuery.Click += new System.EventHandler(this.btnEditQuery_Click);
            // 
            // ckbxEnabled
            // 
            this.ckbxEnabled.AutoSize = true;
            this.ckbxEnabled.Location = new System.Drawing.Point(211, 23);
            this.ckbxEnabled.Name = "ckbxEnabled";
            this.ckbxEnabled.Size = new System.Drawing.Size(65, 17);
            this.ckbxEnabled.TabIndex = 2;
            this.ckbxEnabled.Text = "Enabled";
            this.ckbxEnabled.UseVisualStyleBackColor = true;
            // 
            // ckbxContinue
            // 
            this.ckbxContinue.AutoSize = true;
            this.ckbxContinue.Location = new System.Drawing.Point(212, 115);
            this.ckbxContinue.Name = "ckbxContinue";
            this.ckbxContinue.Size = new System.Drawing.Size(68, 17);
            this.ckbxContinue.TabIndex = 9;
            this.ckbxContinue.Text = "Continue";
            this.ckbxContinue.UseVisualStyleBackColor = true;
            // 
            // QueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 241);
            this.ControlBox = false;
            this.Controls.Add(this.ckbxContinue);
            this.Controls.Add(this.ckbxEnabled);
            this.Controls.Add(this.btnEditQuery);
            this.Controls.Add(this.btnEditArgs);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.lblQuery);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtCmdLine);
            this.Controls.Add(this.lblCmdLine);
            this.Controls.Add(this.txtScript);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblScript);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "QueryForm";
            this.ShowInTaskbar = false;
            this.Text = "Query Form";
            this.Load += new System.EventHandler(this.QueryForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox txtScript;
        private TextBox txtName;
        private Label lblScript;
        private Label lblName;
        private Button btnCancel;
        private Button btnSave;
        private TextBox txtCmdLine;
        private Label lblCmdLine;
        private Label lblType;
        private TextBox txtQuery;
        private Label lblQuery;
        private Button btnBrowse;
        private ComboBox cmbType;
        private Button btnEditArgs;
        private Button btnEditQuery;
        private CheckBox ckbxEnabled;
        private CheckBox ckbxContinue;
    }
}
