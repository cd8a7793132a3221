using System.Windows.Forms;

namespace Project.Ime.Controls {
	/// <summary>
	/// The song list.
	/// </summary>
	public class ListViewEx : ListView {
	}
}
