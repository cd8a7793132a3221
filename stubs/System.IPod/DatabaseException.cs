// Stand-in for the System.IPod library: the error that ITunesDb's Load and Save throw.
namespace System.IPod {
	/// <summary>
	/// An iTunesDB that can't be read or written.
	/// </summary>
	public class DatabaseException : Exception {
		public DatabaseException(string message) : base(message) {
		}

		public DatabaseException(string message, Exception inner) : base(message, inner) {
		}
	}
}
