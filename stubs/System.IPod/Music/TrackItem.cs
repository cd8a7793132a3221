// Stand-in for the System.IPod library: one track of an iTunesDB.
namespace System.IPod.Music {
	/// <summary>
	/// A track. Strings are never null; Location is relative to the iPod's root, with backslashes.
	/// </summary>
	public class TrackItem {
		public string Title { get; set; } = string.Empty;
		public string Artist { get; set; } = string.Empty;
		public string Album { get; set; } = string.Empty;
		public string Genre { get; set; } = string.Empty;
		public string Location { get; set; } = string.Empty;
		public int TrackNumber { get; set; }
		public int TotalTracks { get; set; }
	}
}
