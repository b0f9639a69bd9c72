using System;
using System.Windows.Forms;

namespace Intermec.SmartSystems.ScriptConfig
{
    partial class CmdLineArgumentsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCmdLine = new System.Windows.Forms.Label();
            this.txtCmdLine = new System.Windows.Forms.TextBox();
            this.btnAddXPath = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(316, 61);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCmdLine
            // 
            this.lblCmdLine.AutoSize = true;
            this.lblCmdLine.Location = new System.Drawing.Point(12, 4);
            this.lblCmdLine.Name = "lblCmdLine";
            this.lblCmdLine.Size = new System.Drawing.Size(133, 13);
            this.lblCmdLine.TabIndex = 0;
            this.lblCmdLine.Text = "Command Line Arguments:";
            // 
            // txtCmdLine
            // 
            this.txtCmdLine.Location = new System.Drawing.Point(12, 20);
            this.txtCmdLine.Name = "txtCmdLine";
            this.txtCmdLine.Size = new System.Drawing.Size(292, 20);
            this.txtCmdLine.TabIndex = 1;
            // 
            // btnAddXPath
            // 
            this.btnAddXPath.Location = new System.Drawing.Point(12, 61);
            this.btnAddXPath.Name = "btnAddXPath";
            this.btnAddXPath.Size = new System.Drawing.Size(90, 25);
            this.btnAddXPath.TabIndex = 2;
            this.btnAddXPath.Text = "Add XPath...";
            this.btnAddXPath.UseVisualStyleBackColor = true;
            this.btnAddXPath.Click += new System.EventHandler(this.btnAddXPath_Click);
            // 
            // CmdLineArgumentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 110);
            this.ControlBox = false;
            this.Controls.Add(this.btnAddXPath);
            this.Controls.Add(this.txtCmdLine);
            this.Controls.Add(this.lblCmdLine);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CmdLineArgumentsForm";
            this.ShowInTaskbar = false;
            this.Text = "Command Line Arguments";
            this.Load += new System.EventHandler(this.CmdLineArgumentsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button btnSave;
        private Button btnCancel;
        private Label lblCmdLine;
        private TextBox txtCmdLine;
        private Button btnAddXPath;
    }
}
