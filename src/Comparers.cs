using System;
using System.Collections;
using System.IPod.Music;

namespace Project.Ime {
	/// <summary>
	/// Compares two TrackItems by one of their values, in ascending or descending order.
	/// </summary>
	public abstract class TrackItemComparer : IComparer {
		private readonly bool m_descending;
		private readonly Comparison<TrackItem> m_comparison;

		/// <param name="descending"><c>false</c> for ascending, <c>true</c> for descending.</param>
		/// <param name="comparison">The ascending order.</param>
		protected TrackItemComparer(bool descending, Comparison<TrackItem> comparison) {
			m_descending = descending;
			m_comparison = comparison;
		}

		public int Compare(object x, object y) {
			int result = m_comparison((TrackItem)x, (TrackItem)y);
			return m_descending ? -result : result;
		}

		protected static int CompareText(string x, string y) {
			return string.Compare(x, y, StringComparison.CurrentCultureIgnoreCase);
		}
	}

	/// <summary>Compares by title.</summary>
	public class SongComparer : TrackItemComparer {
		public SongComparer(bool descending) : base(descending, (x, y) => CompareText(x.Title, y.Title)) {
		}
	}

	/// <summary>Compares by artist.</summary>
	public class ArtistComparer : TrackItemComparer {
		public ArtistComparer(bool descending) : base(descending, (x, y) => CompareText(x.Artist, y.Artist)) {
		}
	}

	/// <summary>Compares by album.</summary>
	public class AlbumComparer : TrackItemComparer {
		public AlbumComparer(bool descending) : base(descending, (x, y) => CompareText(x.Album, y.Album)) {
		}
	}

	/// <summary>Compares by track number.</summary>
	public class TrackNumberComparer : TrackItemComparer {
		public TrackNumberComparer(bool descending) : base(descending, (x, y) => x.TrackNumber.CompareTo(y.TrackNumber)) {
		}
	}

	/// <summary>Compares by genre.</summary>
	public class GenreComparer : TrackItemComparer {
		public GenreComparer(bool descending) : base(descending, (x, y) => CompareText(x.Genre, y.Genre)) {
		}
	}
}
