namespace Project.Ime {
	partial class AboutDialog {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			this.m_labelName = new System.Windows.Forms.Label();
			this.m_labelVersion = new System.Windows.Forms.Label();
			this.m_buttonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_labelName
			// 
			this.m_labelName.AutoSize = true;
			this.m_labelName.Location = new System.Drawing.Point(12, 15);
			this.m_labelName.Name = "m_labelName";
			this.m_labelName.Size = new System.Drawing.Size(120, 13);
			this.m_labelName.TabIndex = 0;
			// 
			// m_labelVersion
			// 
			this.m_labelVersion.AutoSize = true;
			this.m_labelVersion.Location = new System.Drawing.Point(12, 38);
			this.m_labelVersion.Name = "m_labelVersion";
			this.m_labelVersion.Size = new System.Drawing.Size(60, 13);
			this.m_labelVersion.TabIndex = 1;
			// 
			// m_buttonOk
			// 
			this.m_buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_buttonOk.Location = new System.Drawing.Point(147, 66);
			this.m_buttonOk.Name = "m_buttonOk";
			this.m_buttonOk.Size = new System.Drawing.Size(75, 23);
			this.m_buttonOk.TabIndex = 2;
			this.m_buttonOk.Text = "OK";
			this.m_buttonOk.UseVisualStyleBackColor = true;
			// 
			// AboutDialog
			// 
			this.AcceptButton = this.m_buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_buttonOk;
			this.ClientSize = new System.Drawing.Size(234, 101);
			this.Controls.Add(this.m_labelName);
			this.Controls.Add(this.m_labelVersion);
			this.Controls.Add(this.m_buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label m_labelName;
		private System.Windows.Forms.Label m_labelVersion;
		private System.Windows.Forms.Button m_buttonOk;
	}
}
