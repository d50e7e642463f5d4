namespace PelbeRo
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.txtUninstallString = new System.Windows.Forms.TextBox();
            this.btnUninstall = new System.Windows.Forms.Button();
            this.btnCreateJson = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtUninstallString
            // 
            this.txtUninstallString.Location = new System.Drawing.Point(33, 232);
            this.txtUninstallString.Name = "txtUninstallString";
            this.txtUninstallString.Size = new System.Drawing.Size(1039, 20);
            this.txtUninstallString.TabIndex = 0;
            // 
            // btnUninstall
            // 
            this.btnUninstall.Location = new System.Drawing.Point(730, 345);
            this.btnUninstall.Name = "btnUninstall";
            this.btnUninstall.Size = new System.Drawing.Size(75, 23);
            this.btnUninstall.TabIndex = 1;
            this.btnUninstall.Text = "Uninstall";
            this.btnUninstall.UseVisualStyleBackColor = true;
            this.btnUninstall.Click += new System.EventHandler(this.btnUninstall_Click);
            // 
            // btnCreateJson
            // 
            this.btnCreateJson.Location = new System.Drawing.Point(886, 345);
            this.btnCreateJson.Name = "btnCreateJson";
            this.btnCreateJson.Size = new System.Drawing.Size(75, 23);
            this.btnCreateJson.TabIndex = 2;
            this.btnCreateJson.Text = "CreateJson";
            this.btnCreateJson.UseVisualStyleBackColor = true;
            this.btnCreateJson.Click += new System.EventHandler(this.btnCreateJson_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 412);
            this.Controls.Add(this.btnCreateJson);
            this.Controls.Add(this.btnUninstall);
            this.Controls.Add(this.txtUninstallString);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormMain";
            this.ShowInTaskbar = false;
            this.Text = "FormMain";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
