namespace Project.Ime {
	partial class OptionsDialog {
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
			this.m_labelCopyFormat = new System.Windows.Forms.Label();
			this.m_comboBoxCopyFormat = new System.Windows.Forms.ComboBox();
			this.m_checkBoxOverrideDrive = new System.Windows.Forms.CheckBox();
			this.m_textBoxOverridePath = new System.Windows.Forms.TextBox();
			this.m_buttonOk = new System.Windows.Forms.Button();
			this.m_buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_labelCopyFormat
			// 
			this.m_labelCopyFormat.AutoSize = true;
			this.m_labelCopyFormat.Location = new System.Drawing.Point(12, 15);
			this.m_labelCopyFormat.Name = "m_labelCopyFormat";
			this.m_labelCopyFormat.Size = new System.Drawing.Size(72, 13);
			this.m_labelCopyFormat.TabIndex = 0;
			this.m_labelCopyFormat.Text = "Copy format:";
			// 
			// m_comboBoxCopyFormat
			// 
			this.m_comboBoxCopyFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_comboBoxCopyFormat.Location = new System.Drawing.Point(110, 12);
			this.m_comboBoxCopyFormat.Name = "m_comboBoxCopyFormat";
			this.m_comboBoxCopyFormat.Size = new System.Drawing.Size(121, 21);
			this.m_comboBoxCopyFormat.TabIndex = 1;
			// 
			// m_checkBoxOverrideDrive
			// 
			this.m_checkBoxOverrideDrive.AutoSize = true;
			this.m_checkBoxOverrideDrive.Location = new System.Drawing.Point(12, 45);
			this.m_checkBoxOverrideDrive.Name = "m_checkBoxOverrideDrive";
			this.m_checkBoxOverrideDrive.Size = new System.Drawing.Size(150, 17);
			this.m_checkBoxOverrideDrive.TabIndex = 2;
			this.m_checkBoxOverrideDrive.Text = "Override iPod drive path:";
			this.m_checkBoxOverrideDrive.UseVisualStyleBackColor = true;
			// 
			// m_textBoxOverridePath
			// 
			this.m_textBoxOverridePath.Location = new System.Drawing.Point(12, 68);
			this.m_textBoxOverridePath.Name = "m_textBoxOverridePath";
			this.m_textBoxOverridePath.Size = new System.Drawing.Size(360, 22);
			this.m_textBoxOverridePath.TabIndex = 3;
			// 
			// m_buttonOk
			// 
			this.m_buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_buttonOk.Location = new System.Drawing.Point(216, 104);
			this.m_buttonOk.Name = "m_buttonOk";
			this.m_buttonOk.Size = new System.Drawing.Size(75, 23);
			this.m_buttonOk.TabIndex = 4;
			this.m_buttonOk.Text = "OK";
			this.m_buttonOk.UseVisualStyleBackColor = true;
			// 
			// m_buttonCancel
			// 
			this.m_buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_buttonCancel.Location = new System.Drawing.Point(297, 104);
			this.m_buttonCancel.Name = "m_buttonCancel";
			this.m_buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.m_buttonCancel.TabIndex = 5;
			this.m_buttonCancel.Text = "Cancel";
			this.m_buttonCancel.UseVisualStyleBackColor = true;
			// 
			// OptionsDialog
			// 
			this.AcceptButton = this.m_buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.m_buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 139);
			this.Controls.Add(this.m_labelCopyFormat);
			this.Controls.Add(this.m_comboBoxCopyFormat);
			this.Controls.Add(this.m_checkBoxOverrideDrive);
			this.Controls.Add(this.m_textBoxOverridePath);
			this.Controls.Add(this.m_buttonOk);
			this.Controls.Add(this.m_buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label m_labelCopyFormat;
		private System.Windows.Forms.ComboBox m_comboBoxCopyFormat;
		private System.Windows.Forms.CheckBox m_checkBoxOverrideDrive;
		private System.Windows.Forms.TextBox m_textBoxOverridePath;
		private System.Windows.Forms.Button m_buttonOk;
		private System.Windows.Forms.Button m_buttonCancel;
	}
}
