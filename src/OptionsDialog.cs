using System;
using System.Windows.Forms;

namespace Project.Ime {
	/// <summary>
	/// Options dialog: copy format and the iPod drive override.
	/// </summary>
	public partial class OptionsDialog : Form {

		/// <summary>
		/// Constructor; shows the current settings.
		/// </summary>
		public OptionsDialog() {
			InitializeComponent();
			m_comboBoxCopyFormat.Items.AddRange(Enum.GetNames(typeof(Project.Ime.CopyFormat)));
			m_comboBoxCopyFormat.SelectedItem = Properties.Settings.Default.CopyFormat;
			if(m_comboBoxCopyFormat.SelectedIndex < 0) {
				// A setting that matches no name is copied as Long.
				m_comboBoxCopyFormat.SelectedItem = Project.Ime.CopyFormat.Long.ToString();
			}
			m_checkBoxOverrideDrive.Checked = Properties.Settings.Default.OverrideDrive;
			m_textBoxOverridePath.Text = Properties.Settings.Default.OverridePath;
		}

		/// <summary>
		/// The chosen copy format, one of the CopyFormat names.
		/// </summary>
		public string CopyFormat {
			get { return (string)m_comboBoxCopyFormat.SelectedItem; }
		}

		/// <summary>
		/// Whether the iPod is found at OverridePath instead of automatically.
		/// </summary>
		public bool OverrideDrive {
			get { return m_checkBoxOverrideDrive.Checked; }
		}

		/// <summary>
		/// The iPod's root when OverrideDrive is set.
		/// </summary>
		public string OverridePath {
			get { return m_textBoxOverridePath.Text; }
		}
	}
}
