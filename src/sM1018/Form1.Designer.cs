namespace sM1018
{
    partial class sM1018
    {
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
            this.btnStart = new System.Windows.Forms.Button();
            this.btnChangePasswords = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 12);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 30);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnChangePasswords
            // 
            this.btnChangePasswords.Location = new System.Drawing.Point(138, 12);
            this.btnChangePasswords.Name = "btnChangePasswords";
            this.btnChangePasswords.Size = new System.Drawing.Size(120, 30);
            this.btnChangePasswords.TabIndex = 1;
            this.btnChangePasswords.Text = "Change passwords";
            this.btnChangePasswords.UseVisualStyleBackColor = true;
            this.btnChangePasswords.Click += new System.EventHandler(this.btnChangePasswords_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(264, 12);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(120, 30);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(12, 48);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(560, 300);
            this.txtLog.TabIndex = 3;
            // 
            // sM1018
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnChangePasswords);
            this.Controls.Add(this.btnStart);
            this.Name = "sM1018";
            this.Text = "sM1018";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
