// Stand-in for the System.IPod library: reads and writes the tracks of an iPod's iTunesDB.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace System.IPod.Music {
	/// <summary>
	/// The tracks of an iTunesDB. All numbers are little-endian; every chunk starts with a
	/// 4-letter tag and its header length, and holds its total length at offset 8, but for the
	/// lists mhlt, mhlp and mhla, where offset 8 holds the count of children.
	/// </summary>
	public class ITunesDb {
		private const string DbPath = @"iPod_Control\iTunes\iTunesDB";
		private readonly List<TrackItem> m_tracks = new List<TrackItem>();

		/// <summary>
		/// The root of the first ready drive that holds an iTunesDB, ending in a directory
		/// separator; string.Empty where none does.
		/// </summary>
		public static string GetIPodRoot() {
			foreach(DriveInfo drive in DriveInfo.GetDrives()) {
				string root = drive.RootDirectory.FullName;
				if(!root.EndsWith(Path.DirectorySeparatorChar.ToString())) {
					root += Path.DirectorySeparatorChar;
				}
				if(drive.IsReady && File.Exists(root + DbPath.Replace('\\', Path.DirectorySeparatorChar))) {
					return root;
				}
			}
			return string.Empty;
		}

		public void Clear() {
			m_tracks.Clear();
		}

		/// <summary>
		/// Reads the tracks of an iTunesDB and adds them to those held.
		/// </summary>
		public void Load(string fileName) {
			byte[] data;
			try {
				data = File.ReadAllBytes(fileName);
			} catch(Exception ex) {
				throw new DatabaseException(ex.Message, ex);
			}
			if(data.Length < 12 || Tag(data, 0) != "mhbd") {
				throw new DatabaseException(fileName + " is not an iTunesDB");
			}
			try {
				int end = Math.Min(Int(data, 8), data.Length);
				for(int pos = Int(data, 4); pos < end; pos += Length(data, pos)) {
					if(Tag(data, pos) == "mhsd" && Int(data, pos + 12) == 1) {
						ReadTracks(data, pos + Int(data, pos + 4));
					}
				}
			} catch(ArgumentException ex) {
				throw new DatabaseException(fileName + " is damaged", ex);
			} catch(IndexOutOfRangeException ex) {
				throw new DatabaseException(fileName + " is damaged", ex);
			}
		}

		// Reads the mhit chunks of the mhlt list at pos.
		private void ReadTracks(byte[] data, int pos) {
			int count = Int(data, pos + 8);
			pos += Int(data, pos + 4);
			for(int i = 0; i < count; i++) {
				TrackItem item = new TrackItem();
				item.TrackNumber = Int(data, pos + 44);
				item.TotalTracks = Int(data, pos + 48);
				int end = pos + Length(data, pos);
				for(int od = pos + Int(data, pos + 4); od < end; od += Length(data, od)) {
					int type = Int(data, od + 12);
					if(type < 1 || type > 5) {
						continue;
					}
					Encoding encoding = Int(data, od + 24) == 2 ? Encoding.UTF8 : Encoding.Unicode;
					string text = encoding.GetString(data, od + 40, Int(data, od + 28));
					switch(type) {
						case 1: item.Title = text; break;
						case 2: item.Location = text.TrimStart(':').Replace(':', '\\'); break;
						case 3: item.Album = text; break;
						case 4: item.Artist = text; break;
						case 5: item.Genre = text; break;
					}
				}
				m_tracks.Add(item);
				pos = end;
			}
		}

		/// <summary>
		/// Writes the tracks held as an iTunesDB.
		/// </summary>
		public void Save(string fileName) {
			MemoryStream tracks = new MemoryStream();
			foreach(TrackItem item in m_tracks) {
				MemoryStream strings = new MemoryStream();
				string location = ":" + item.Location.Replace('\\', ':');
				string[] texts = { item.Title, location, item.Album, item.Artist, item.Genre };
				for(int type = 1; type <= texts.Length; type++) {
					byte[] text = Encoding.Unicode.GetBytes(texts[type - 1]);
					byte[] mhod = Chunk("mhod", 24, 40 + text.Length, type);
					Put(mhod, 24, 1);
					Put(mhod, 28, text.Length);
					Array.Copy(text, 0, mhod, 40, text.Length);
					strings.Write(mhod, 0, mhod.Length);
				}
				byte[] mhit = Chunk("mhit", 156, 156 + (int)strings.Length, texts.Length);
				Put(mhit, 44, item.TrackNumber);
				Put(mhit, 48, item.TotalTracks);
				tracks.Write(mhit, 0, mhit.Length);
				strings.WriteTo(tracks);
			}
			byte[] mhlt = Chunk("mhlt", 92, m_tracks.Count, 0);
			int mhsdLength = 96 + mhlt.Length + (int)tracks.Length;
			byte[] mhsd = Chunk("mhsd", 96, mhsdLength, 1);
			byte[] mhbd = Chunk("mhbd", 104, 104 + mhsdLength, 1);
			Put(mhbd, 20, 1);
			try {
				using(FileStream file = File.Create(fileName)) {
					foreach(byte[] chunk in new[] { mhbd, mhsd, mhlt }) {
						file.Write(chunk, 0, chunk.Length);
					}
					tracks.WriteTo(file);
				}
			} catch(Exception ex) {
				throw new DatabaseException(ex.Message, ex);
			}
		}

		/// <summary>
		/// Adds a track for a file: its title is the file's name without extension.
		/// </summary>
		public void AddSong(string fileName) {
			TrackItem item = new TrackItem();
			item.Title = Path.GetFileNameWithoutExtension(fileName);
			item.Location = fileName;
			m_tracks.Add(item);
		}

		public string[] GetArtists() {
			return m_tracks.Select(t => t.Artist).Distinct().ToArray();
		}

		public string[] GetAlbums() {
			return m_tracks.Select(t => t.Album).Distinct().ToArray();
		}

		public string[] GetAlbums(string artist) {
			return m_tracks.Where(t => t.Artist == artist).Select(t => t.Album).Distinct().ToArray();
		}

		public TrackItem[] GetSongs() {
			return m_tracks.ToArray();
		}

		public TrackItem[] GetSongs(string album) {
			return m_tracks.Where(t => t.Album == album).ToArray();
		}

		private static string Tag(byte[] data, int pos) {
			return Encoding.ASCII.GetString(data, pos, 4);
		}

		private static int Int(byte[] data, int pos) {
			return BitConverter.ToInt32(data, pos);
		}

		// The total length of the chunk at pos; one below 1 would never move on to the next.
		private static int Length(byte[] data, int pos) {
			int length = Int(data, pos + 8);
			if(length < 1) {
				throw new DatabaseException("Damaged chunk at offset " + pos);
			}
			return length;
		}

		private static void Put(byte[] data, int pos, int value) {
			BitConverter.GetBytes(value).CopyTo(data, pos);
		}

		// A chunk's header: its tag, the header length, and the values at offsets 8 and 12.
		private static byte[] Chunk(string tag, int headerLength, int at8, int at12) {
			byte[] chunk = new byte[tag == "mhod" ? at8 : headerLength];
			Encoding.ASCII.GetBytes(tag).CopyTo(chunk, 0);
			Put(chunk, 4, headerLength);
			Put(chunk, 8, at8);
			Put(chunk, 12, at12);
			return chunk;
		}
	}
}
