using System.Reflection;
using System.Windows.Forms;

namespace Project.Ime {
	/// <summary>
	/// About dialog: the program's name and version.
	/// </summary>
	public partial class AboutDialog : Form {

		/// <summary>
		/// Constructor.
		/// </summary>
		public AboutDialog() {
			InitializeComponent();
			Assembly assembly = typeof(AboutDialog).Assembly;
			m_labelName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
			m_labelVersion.Text = "Version " + assembly.GetName().Version.ToString(2);
		}
	}
}
