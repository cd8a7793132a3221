using System;
using System.Collections;
using System.IPod.Music;

namespace Project.Ime {
	/// <summary>
	/// Compares two TrackItems by one of their values, in ascending or descending order.
	/// </summary>
	public abstract class TrackItemComparer : IComparer {
		private readonly bool m_descending;

		/// <param name="descending"><c>false</c> for ascending, <c>true</c> for descending.</param>
		protected TrackItemComparer(bool descending) {
			m_descending = descending;
		}

		public int Compare(object x, object y) {
			int result = CompareItems((TrackItem)x, (TrackItem)y);
			return m_descending ? -result : result;
		}

		protected abstract int CompareItems(TrackItem x, TrackItem y);
	}

	/// <summary>Compares by title.</summary>
	public class SongComparer : TrackItemComparer {
		public SongComparer(bool descending) : base(descending) {
		}

		protected override int CompareItems(TrackItem x, TrackItem y) {
			return string.Compare(x.Title, y.Title, StringComparison.CurrentCultureIgnoreCase);
		}
	}

	/// <summary>Compares by artist.</summary>
	public class ArtistComparer : TrackItemComparer {
		public ArtistComparer(bool descending) : base(descending) {
		}

		protected override int CompareItems(TrackItem x, TrackItem y) {
			return string.Compare(x.Artist, y.Artist, StringComparison.CurrentCultureIgnoreCase);
		}
	}

	/// <summary>Compares by album.</summary>
	public class AlbumComparer : TrackItemComparer {
		public AlbumComparer(bool descending) : base(descending) {
		}

		protected override int CompareItems(TrackItem x, TrackItem y) {
			return string.Compare(x.Album, y.Album, StringComparison.CurrentCultureIgnoreCase);
		}
	}

	/// <summary>Compares by track number.</summary>
	public class TrackNumberComparer : TrackItemComparer {
		public TrackNumberComparer(bool descending) : base(descending) {
		}

		protected override int CompareItems(TrackItem x, TrackItem y) {
			return x.TrackNumber.CompareTo(y.TrackNumber);
		}
	}

	/// <summary>Compares by genre.</summary>
	public class GenreComparer : TrackItemComparer {
		public GenreComparer(bool descending) : base(descending) {
		}

		protected override int CompareItems(TrackItem x, TrackItem y) {
			return string.Compare(x.Genre, y.Genre, StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
