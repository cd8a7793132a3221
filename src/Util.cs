using System;
using System.IO;
using System.Linq;

namespace Project.Ime {
	/// <summary>
	/// Helpers.
	/// </summary>
	public static class Util {
		/// <summary>
		/// Whether a path can be used as a folder: not blank, no character that Windows refuses
		/// in a path, and one that resolves to a full path.
		/// </summary>
		/// <param name="path">Path to check.</param>
		/// <returns><c>true</c> if the path is usable, <c>false</c> otherwise.</returns>
		public static bool IsPathValid(string path) {
			if(string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars().Concat("\"<>|*?").ToArray()) >= 0) {
				return false;
			}
			try {
				Path.GetFullPath(path);
				return true;
			} catch(Exception) {
				return false;
			}
		}
	}
}
