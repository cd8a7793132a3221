namespace Project.Ime {
	/// <summary>
	/// How extracted files are laid out in the target folder.
	/// </summary>
	public enum CopyFormat {
		/// <summary>&lt;title&gt;</summary>
		Short,
		/// <summary>&lt;artist&gt;\&lt;album&gt;\&lt;title&gt;</summary>
		Long,
		/// <summary>&lt;artist&gt;\&lt;album&gt;\&lt;nn&gt; &lt;title&gt;</summary>
		Full
	}
}
