using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IPod.Music;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Project.Ime {
	/// <summary>
	/// Main application form.
	/// </summary>
	public partial class MainForm : Form {
		
		private const string AppName = "iPod Media Extractor 1.1";		
		
		// Sort order.
		private enum SortOrder {
			Ascending,
			Descending
		}

		// State passed to the file copy worker.
		private struct StateObject {
			public string DestPath;
			public TrackItem[] Items;
		}

		private ITunesDb m_db;
		private BackgroundWorker m_dbWorker;
		private BackgroundWorker m_fileCopyWorker;
		private string m_ipodRoot = string.Empty;
		private string m_pathToDb = string.Empty;
		private TrackItem[] m_currentSongs;
		IComparer m_currentComparer = new SongComparer(false);


		/// <summary>
		/// Constructor.
		/// </summary>
		public MainForm() {
			InitializeComponent();
			this.Text = AppName;
			this.Font = SystemFonts.StatusFont;
			this.InitGui();
		}

		/// <summary>
		/// Form shown handler.
		/// We need to do this because otherwise a C# bug causes lings to not
		/// get placed correctly.
		/// </summary>
		/// <param name="sender">Event sender</param>
		/// <param name="e">Event args.</param>
		private void HandleFormShown(object sender, EventArgs e) {
			// The workers are created here instead of in the constructor. RefreshDatabase uses
			// m_dbWorker, so this call must come first.
			this.InitWorkers();
			
			if(!this.RefreshDatabase()) {
				MessageBox.Show(
					"Unable to find iPod. Make sure it is connected and press F5 to refresh.");
			}			
		}

		/// <summary>
		/// Initializes the GUI.
		/// </summary>
		private void InitGui() {
			// Restore settings.
			Size = Properties.Settings.Default.WindowSize;
			Location = Properties.Settings.Default.WindowLocation;
			m_splitContainer.SplitterDistance = Properties.Settings.Default.HorizontalSplitter;
			
			// Last directory.
			if(!string.IsNullOrEmpty(Properties.Settings.Default.TargetDir)) {
				m_textBoxTarget.Text = Properties.Settings.Default.TargetDir;
			}			

			// Init sort order.
			foreach(ColumnHeader header in m_listViewSongs.Columns) {
				// Every column starts as Descending, so the first click on it switches to
				// Ascending. Column 0 is set to Ascending below to match the initial
				// SongComparer(false).
				header.Tag = SortOrder.Descending;
				header.ImageIndex = 2;
			}			
			m_listViewSongs.Columns[0].Tag = SortOrder.Ascending;
			m_listViewSongs.Columns[0].ImageIndex = 0;
		}

		/// <summary>
		/// Finds the iPod drive.
		/// </summary>
		/// <returns><c>true</c> if a drive is found, <c>false</c> otherwise.</returns>
		private bool FindIpodDrive() {

			string ipodRoot = string.Empty;

			// If the user has opted for overriding the default iPod discovery mechanism.
			if(Properties.Settings.Default.OverrideDrive == false) {
				ipodRoot = ITunesDb.GetIPodRoot();
			} else {
				ipodRoot= Properties.Settings.Default.OverridePath;
				// A trailing backslash is added to the path so that plain concatenation with the
				// database path and with each track's Location gives a valid path.
				if((ipodRoot != string.Empty) && !ipodRoot.EndsWith("\\")) {
					ipodRoot+= "\\";
				}
			}

			// An empty root means no drive was found. In that case the previous root and database
			// path are kept unchanged.
			if(ipodRoot == string.Empty) {
				return false;
			}
			this.m_ipodRoot = ipodRoot;
			this.m_pathToDb = ipodRoot + @"iPod_Control\iTunes\iTunesDB";
			this.Text = AppName + " - " + this.m_pathToDb;
			return true;
		}

		/// <summary>
		/// Refreshes the database.
		/// <returns><c>true</c> if the refresh could be issued, <c>false</c> otherwise.</returns>
		/// </summary>
		private bool RefreshDatabase() {
			
			if(!FindIpodDrive()) {
				return false;
			}

			// A refresh requested while a load is still running only updates the root path and
			// does not start a new load.
			if(m_dbWorker.IsBusy != true) {
				m_listBoxArtists.Items.Clear();
				m_listBoxAlbums.Items.Clear();
				m_listViewSongs.VirtualListSize = 0;	// The song list is virtual once an album is shown.
				m_dbWorker.RunWorkerAsync();
			}

			return true;
		}

		#region Multithreading

		/// <summary>
		/// Initializes the workers.
		/// </summary>
		private void InitWorkers() {
			// Load database.
			m_dbWorker = new System.ComponentModel.BackgroundWorker();
			m_dbWorker.WorkerSupportsCancellation = false;
			m_dbWorker.WorkerReportsProgress = true;
			// Exceptions are caught here so a failed load still reaches RunWorkerCompleted with
			// the error already shown.
			m_dbWorker.DoWork += new DoWorkEventHandler((sender, e) => {
				try {
					this.LoadDb(sender as BackgroundWorker);
				} catch(Exception ex) {
					MessageBox.Show(ex.Message, "iPod Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			});

			m_dbWorker.ProgressChanged += new ProgressChangedEventHandler((sender, e) => {
				// LoadDb reports only 0, at the start. The branch for values above 0 is reached
				// only if something reports a larger value.
				if(e.ProgressPercentage == 0) {	// Starts.
					this.Cursor = Cursors.WaitCursor;
					if(m_statusStrip.InvokeRequired) {
						m_statusStrip.Invoke(new StringDelegate(this.InternalSetStatusLabelText), "Opening database...");
					} else {
						this.InternalSetStatusLabelText("Opening database...");
					}		
				} else if(e.ProgressPercentage > 0) {	// Ends.
					if(m_statusStrip.InvokeRequired) {
						m_statusStrip.Invoke(new StringDelegate(this.InternalSetStatusLabelText), "Ready");
					} else {
						this.InternalSetStatusLabelText("Ready");
					}
				}
			});
			// Runs on the UI thread after LoadDb returns, even if LoadDb threw, so m_db may be
			// empty or partly loaded here. "All" is inserted after sorting, so it always stays at
			// index 0.
			m_dbWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, e) => {
				
				this.Cursor = Cursors.Default;
				string[] artists = m_db.GetArtists();
				Array.Sort(artists);
				m_listBoxArtists.Items.AddRange(artists);
				m_listBoxArtists.Items.Insert(0, "All");

				if(m_statusStrip.InvokeRequired) {
					m_statusStrip.Invoke(new StringDelegate(this.InternalSetStatusLabelText), "Ready");
				} else {
					this.InternalSetStatusLabelText("Ready");
				}

				// The saved artist is selected first because its SelectedIndexChanged refills the
				// album list. The saved album can only be found after that refill, and is kept
				// aside because that refill selects "All" and stores it as the active album.
				string activeAlbum = Properties.Settings.Default.ActiveAlbum;
				if(m_listBoxArtists.InvokeRequired) {
					m_listBoxArtists.Invoke(new VoidDelegate(this.InternalSetActiveArtist));
				} else {
					this.InternalSetActiveArtist();
				}
				Properties.Settings.Default.ActiveAlbum = activeAlbum;

				if(m_listBoxAlbums.InvokeRequired) {
					m_listBoxAlbums.Invoke(new VoidDelegate(this.InternalSetActiveAlbum));
				} else {
					this.InternalSetActiveAlbum();
				}
			});

			// File operations worker.
			m_fileCopyWorker = new BackgroundWorker();
			m_fileCopyWorker.WorkerSupportsCancellation = false;
			m_fileCopyWorker.WorkerReportsProgress = true;
			// DoWork runs on a worker thread, so the buttons are switched through Invoke. This
			// stops a second copy from starting while one is running.
			m_fileCopyWorker.DoWork += new DoWorkEventHandler((sender, e) => {
				try {
					// Disable buttons.
					if(m_buttonExtract.InvokeRequired) {
						m_buttonExtract.Invoke(new ButtonBoolDelegate(this.InternalSetButtonEnabled), m_buttonExtract, false);
					} else {
						this.InternalSetButtonEnabled(m_buttonExtract, false);
					}

					if(m_buttonDest.InvokeRequired) {
						m_buttonDest.Invoke(new ButtonBoolDelegate(this.InternalSetButtonEnabled), m_buttonDest, false);
					} else {
						this.InternalSetButtonEnabled(m_buttonDest, false);
					}

					if(m_statusStrip.InvokeRequired) {
						m_statusStrip.Invoke(new BoolDelegate(this.InternalSetProgressVisible), true);
					} else {
						this.InternalSetProgressVisible(true);
					}

					if(m_statusStrip.InvokeRequired) {
						m_statusStrip.Invoke(new StringDelegate(this.InternalSetStatusLabelText), "Copying files");
					} else {
						this.InternalSetStatusLabelText("Copying files");
					}

					this.CopyFiles(sender as BackgroundWorker, (StateObject)e.Argument);
				} catch(Exception ex) {
					MessageBox.Show(ex.Message, "File Copy", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			});

			m_fileCopyWorker.ProgressChanged += new ProgressChangedEventHandler((sender, e) => {
				// CopyFiles reports 0 once, before the first file, so this sets the wait cursor
				// only at the start. RunWorkerCompleted puts the default cursor back.
				if(e.ProgressPercentage == 0) {
					this.Cursor = Cursors.WaitCursor;
				} 					
				if(m_statusStrip.InvokeRequired) {
					m_statusStrip.Invoke(new IntDelegate(this.InternalSetProgress), e.ProgressPercentage);
				} else {
					this.InternalSetProgress(e.ProgressPercentage);
				}
			});

			this.m_fileCopyWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender, e) => {

				if(m_buttonExtract.InvokeRequired) {
					m_buttonExtract.Invoke(new ButtonBoolDelegate(this.InternalSetButtonEnabled), m_buttonExtract, true);
				} else {
					this.InternalSetButtonEnabled(m_buttonExtract, true);
				}

				if(m_buttonDest.InvokeRequired) {
					m_buttonDest.Invoke(new ButtonBoolDelegate(this.InternalSetButtonEnabled), m_buttonDest, true);
				} else {
					this.InternalSetButtonEnabled(m_buttonDest, true);
				}

				if(m_statusStrip.InvokeRequired) {
					m_statusStrip.Invoke(new StringDelegate(this.InternalSetStatusLabelText), "Ready");
				} else {
					this.InternalSetStatusLabelText("Ready");
				}

				if(m_statusStrip.InvokeRequired) {
					m_statusStrip.Invoke(new BoolDelegate(this.InternalSetProgressVisible), false);
				} else {
					this.InternalSetProgressVisible(false);
				}
				this.Cursor = Cursors.Default;
			});
		}

		// Delegates.
		private delegate void ButtonBoolDelegate(Button button, bool value);
		private delegate void StringDelegate(string value);
		private delegate void BoolDelegate(bool value);
		private delegate void IntDelegate(int value);
		private delegate void VoidDelegate();

		/// <summary>
		/// Internal method to update the ui.
		/// </summary>
		/// <param name="button">Button to modify.</param>
		/// <param name="value">New enabled state.</param>
		private void InternalSetButtonEnabled(Button button, bool value) {
			button.Enabled = value;
		}

		/// <summary>
		/// Internal method to set the active artist.
		/// </summary>
		private void InternalSetActiveArtist() {
			if(!string.IsNullOrEmpty(Properties.Settings.Default.ActiveArtist)) {
				foreach(string artist in m_listBoxArtists.Items) {
					if(artist == Properties.Settings.Default.ActiveArtist) {
						m_listBoxArtists.SelectedItem = artist;
						break;
					}
				}
			}
		}

		
		/// <summary>
		/// Internal method to set the active album.
		/// </summary>
		private void InternalSetActiveAlbum() {
			if(!string.IsNullOrEmpty(Properties.Settings.Default.ActiveAlbum)) {							
				foreach(string album in m_listBoxAlbums.Items) {
					if(album == Properties.Settings.Default.ActiveAlbum) {
						m_listBoxAlbums.SelectedItem = album;
						break;
					}
				}
			}
		}

		
		/// <summary>
		/// Internal method to update the ui.
		/// </summary>
		/// <param name="value"><c>true</c> to show progress bar, <c>false</c> to hide it.</param>
		private void InternalSetProgressVisible(bool value) {
			this.m_toolStripProgressBar.Visible = value;
		}
		
		/// <summary>
		/// Internal method to update the ui.
		/// </summary>
		/// <param name="value">Progress value (0-100).</param>
		private void InternalSetProgress(int value) {
			this.m_toolStripProgressBar.Value = value;
		}
		
		/// <summary>
		/// Internal method to update the ui.
		/// </summary>
		/// <param name="value">Status label text.</param>
		private void InternalSetStatusLabelText(string value) {
			this.m_toolStripStatusLabel.Text = value;
		}

		/// <summary>
		/// Copies the files to their destination.
		/// </summary>
		/// <param name="w">Background worker.</param>
		/// <param name="obj">State object containing info.</param>
		private void CopyFiles(BackgroundWorker w, StateObject obj) {
			int progress = 0;
			w.ReportProgress(progress);

			CopyFormat format;
			// A setting that matches no CopyFormat name falls back to Long, so Enum.Parse below
			// only ever sees an exact, case-sensitive name and cannot throw.
			if(Array.Find(Enum.GetNames(typeof(CopyFormat)), s =>  { return s == Properties.Settings.Default.CopyFormat; } ) == null) {
				// Default.
				format = CopyFormat.Long;
			} else {
				format = (CopyFormat)Enum.Parse(typeof(CopyFormat), Properties.Settings.Default.CopyFormat);
			}

			foreach(TrackItem item in obj.Items) {
				progress++;

				// Figure path.
				var source = m_ipodRoot + item.Location;
				string destination = string.Empty;
				if(format == CopyFormat.Short) {
					// <dest>/<songname>
					destination = Path.GetFullPath(obj.DestPath) + @"\" +
						ReplaceIllegalChars(item.Title) + Path.GetExtension(source);
				} else if(format == CopyFormat.Long) {
					// <dest>/<artist>/<album>/<songname>
					destination = Path.GetFullPath(obj.DestPath) + @"\" +
						ReplaceIllegalChars(item.Artist) + @"\" + 
						ReplaceIllegalChars(item.Album) + @"\" +
						ReplaceIllegalChars(item.Title) +
						Path.GetExtension(source);
				} else if(format == CopyFormat.Full) {
					// <dest>/<artist>/<album>/<trackno> - <songname>
					destination = Path.GetFullPath(obj.DestPath) + @"\" +
						ReplaceIllegalChars(item.Artist) + @"\" + 
						ReplaceIllegalChars(item.Album) + @"\" +
						this.FormatTrackNumber(item.TrackNumber) + " " +
						ReplaceIllegalChars(item.Title) +
						Path.GetExtension(source);
				}

				// Long and Full add artist and album folders that may not exist yet. Creating them
				// here, before the copy, keeps File.Copy from failing on a missing directory.
				string directory = Path.GetDirectoryName(destination);
				if(!Directory.Exists(directory)) {
					Directory.CreateDirectory(directory);
				}

				// Report.
				int percent = (int)(((float)progress / obj.Items.Length) * 100.0f);
				w.ReportProgress(percent);

				// The third argument overwrites an existing file, so two tracks that map to the
				// same name leave only the one copied last. Files are copied one at a time in
				// selection order.
				File.Copy(source, destination, true);
			}
		}

		/// <summary>
		/// Replaces illegal chars in file names.
		/// </summary>
		/// <param name="fileName">File name string to convert.</param>
		/// <returns>Converted file name supported by the OS.</returns>
		private string ReplaceIllegalChars(string fileName) {
			// Replaces / : " > < * ? \ and | with "_", so a title such as "AC/DC" becomes "AC_DC"
			// and never adds an extra folder level to the path.
			return Regex.Replace(fileName, @"(/)|(:)|(\x22)|(>)|(<)|(\*)|(\?)|(\x5c)|(\|)", "_");
		}

		/// <summary>
		/// Formats the track number into a two-digit string.
		/// 4 -> "04"; 14 -> "14"
		/// </summary>
		/// <param name="trackNumber"></param>
		/// <returns></returns>
		private string FormatTrackNumber(int trackNumber) {
			// Only numbers below 10 get a leading zero: 4 gives "04" and 123 gives "123". A
			// negative number also gets one, so -1 gives "0-1".
			if(trackNumber < 10) {
				return "0" + trackNumber;
			}
			return trackNumber.ToString();
		}

		/// <summary>
		/// Loads a database.
		/// </summary>
		/// <param name="w">Background worker.</param>
		private void LoadDb(BackgroundWorker w) {
			w.ReportProgress(0);	// Start.

			// A single ITunesDb instance is reused and cleared before each load, so
			// RunWorkerCompleted always reads m_db from the most recent load.
			if(m_db == null) {
				this.m_db = new ITunesDb();
			}
			this.m_db.Clear();
			
			this.m_db.Load(this.GetIPodDbFileName());
		}
		#endregion		

		/// <summary>
		/// Gets the iPod database file name.
		/// </summary>
		/// <returns>Fully qualified file name including whole path.</returns>
		private string GetIPodDbFileName() {
			return m_pathToDb;
		}

		/// <summary>
		/// Refresh database click handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HandleRefreshDatabaseClick(object sender, EventArgs e) {
			if(!this.RefreshDatabase()) {
				MessageBox.Show(
					"Unable to find iPod. Make sure it is connected and press F5 to refresh.");
			}
		}

		/// <summary>
		/// Artist change handler; fills in album list with all albums that belong to this artist.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event handler.</param>
		private void HandleArtistChanged(object sender, EventArgs e) {

			// When the list is cleared the index becomes -1, and returning here avoids reading an
			// item that does not exist.
			if(m_listBoxArtists.SelectedIndex < 0) {
				return;
			}

			// Update albums.
			string artist = m_listBoxArtists.Items[m_listBoxArtists.SelectedIndex] as string;
			string[] albums;
			if(artist == "All") {
				albums = m_db.GetAlbums();
			} else {
				albums = m_db.GetAlbums(artist);
			}
			// Save.
			Properties.Settings.Default.ActiveArtist = artist;

			Array.Sort(albums);
			m_listBoxAlbums.Items.Clear();
			m_listBoxAlbums.Items.AddRange(albums);
			m_listBoxAlbums.Items.Insert(0, "All");
			// Selecting index 0 fires HandleAlbumChanged, so changing the artist also refreshes
			// the song list.
			m_listBoxAlbums.SelectedIndex = 0;

			EnableDisableExtractButton();
		}

		/// <summary>
		/// Album change handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleAlbumChanged(object sender, EventArgs e) {
			if((m_listBoxAlbums.SelectedIndex < 0) || (m_listBoxArtists.SelectedIndex < 0)) {
				return;
			}
						
			// Update songs.
			string artist = m_listBoxArtists.Items[m_listBoxArtists.SelectedIndex] as string;
			string album = m_listBoxAlbums.Items[m_listBoxAlbums.SelectedIndex] as string;
			Properties.Settings.Default.ActiveAlbum = album;

			// "All" is a literal entry at index 0 in both list boxes. An artist or album named
			// "All" would be handled as the whole library.
			if((album == "All") && (artist == "All")) { 
				// All.
				m_currentSongs = m_db.GetSongs();
			} else if((album == "All") && (artist != "All")) {
				// For one artist with "All" albums, songs are collected album by album through
				// GetSongs(albumName), which also holds other artists' songs of an album with the
				// same name; only this artist's are kept.
				string[] albums = m_db.GetAlbums(artist);
				List<TrackItem> songs = new List<TrackItem>();
				foreach(string albumName in albums) {
					songs.AddRange(m_db.GetSongs(albumName).Where(song => song.Artist == artist));
				}
				m_currentSongs = songs.ToArray();
			} else {
				// Only specified; for one artist, only that artist's songs of the album.
				m_currentSongs = m_db.GetSongs(album).Where(song => (artist == "All") || (song.Artist == artist)).ToArray();
			}

			SortSongs();

			// Update list (virtual list update).
			m_listViewSongs.VirtualMode = true;
			m_listViewSongs.VirtualListSize = 0;
			m_listViewSongs.VirtualListSize = m_currentSongs.Length;
			
			EnableDisableExtractButton();
		}
		
		/// <summary>
		/// Sorts the songs.
		/// </summary>
		private void SortSongs() {
			Array.Sort(this.m_currentSongs, m_currentComparer);
		}

		/// <summary>
		/// Extract button click handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleExtractClick(object sender, EventArgs e) {
			if(string.IsNullOrEmpty(m_textBoxTarget.Text)) {
				MessageBox.Show("No destination directory selected", "No destination",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if(!Util.IsPathValid(m_textBoxTarget.Text)) {
				MessageBox.Show(m_textBoxTarget.Text + " is not a valid path",
					"Invalid path", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The target folder is created before any copy starts, so CopyFiles only ever creates
			// the subfolders below it.
			if(!Directory.Exists(m_textBoxTarget.Text)) {
				Directory.CreateDirectory(m_textBoxTarget.Text);
			}

			// Make a list of selected indices.
			List<TrackItem> items = new List<TrackItem>();
			// Selected indices refer to m_currentSongs in its sorted order, so this array must not
			// be re-sorted or replaced between the selection and this read.
			foreach(var index in m_listViewSongs.SelectedIndices) {
				items.Add(m_currentSongs[(int)index]);
			}

			// Copy.
			if(m_fileCopyWorker.IsBusy != true) {
				// Start.
				StateObject state = new StateObject();
				state.DestPath = m_textBoxTarget.Text;
				state.Items = items.ToArray();
				m_fileCopyWorker.RunWorkerAsync(state);				
			}
		}

		/// <summary>
		/// About button handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleAboutClick(object sender, EventArgs e) {
			AboutDialog ad = new AboutDialog();
			ad.ShowDialog();
			ad.Dispose();
		}

		/// <summary>
		/// Exit button handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleExitClick(object sender, EventArgs e) {
			Application.Exit();
		}

		/// <summary>
		/// Browse button handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleBrowseClick(object sender, EventArgs e) {
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			if(fbd.ShowDialog() == DialogResult.OK) {
				m_textBoxTarget.Text = fbd.SelectedPath;
				Properties.Settings.Default.TargetDir = fbd.SelectedPath;
			}
			fbd.Dispose();
		}

		/// <summary>
		/// Songs change handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleSongChanged(object sender, EventArgs e) {
			this.EnableDisableExtractButton();
		}
	
		/// <summary>
		/// Text box change handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleTextChanged(object sender, EventArgs e) {
			Properties.Settings.Default.TargetDir = m_textBoxTarget.Text;
		}

		/// <summary>
		/// Form closing handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleClosing(object sender, FormClosingEventArgs e) {
			SaveSettings();
		}

		/// <summary>
		/// Saves settings.
		/// </summary>
		private void SaveSettings() {
			Properties.Settings.Default.WindowLocation = this.Location;
			Properties.Settings.Default.WindowSize = this.Size;
			Properties.Settings.Default.HorizontalSplitter = this.m_splitContainer.SplitterDistance;
			// Save is called here, on close, so settings changed during the session, such as the
			// selected artist, album and target folder, are kept.
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Handles the Options menu click.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleOptionsClick(object sender, EventArgs e) {
			OptionsDialog od = new OptionsDialog();
			if(od.ShowDialog() == DialogResult.OK) {
				Properties.Settings.Default.CopyFormat = od.CopyFormat;
				Properties.Settings.Default.OverrideDrive = od.OverrideDrive;
				Properties.Settings.Default.OverridePath = od.OverridePath;
				Properties.Settings.Default.Save();
			}
			od.Dispose();
		}

		/// <summary>
		/// List view song retrieval handler; Call-as-needed pattern.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleRetrieveItem(object sender, RetrieveVirtualItemEventArgs e) {
			// The list view asks for rows by index, so m_currentSongs must stay in step with
			// VirtualListSize.
			TrackItem item = m_currentSongs[e.ItemIndex];
			ListViewItem lvi = new ListViewItem(new string[] {
				item.Title, item.Artist, item.Album,
				item.TrackNumber + " of " + item.TotalTracks, item.Genre
			});
			lvi.Tag = item;
			e.Item = lvi;
		}

		/// <summary>
		/// Handles virtual item selection change.
		/// For some reason, the SelectedIndexChanged event handler doesn't
		/// work and we have to use this one.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleVirtualItemSelectionChanged(object sender, ListViewVirtualItemsSelectionRangeChangedEventArgs e) {
			EnableDisableExtractButton();
		}

		/// <summary>
		/// Enables and disables extract button based on item selections.
		/// </summary>
		private void EnableDisableExtractButton() {
			if(m_listViewSongs.SelectedIndices.Count > 0) {
				this.m_buttonExtract.Enabled = true;
			} else {
				this.m_buttonExtract.Enabled = false;
			}
		}

		/// <summary>
		/// Column click handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleColumnClick(object sender, ColumnClickEventArgs e) {

			if((m_currentSongs != null) && (m_currentSongs.Length > 0)) {
				// Tag holds the order currently shown for this column. Clicking flips it, and
				// ImageIndex 0, 1 and 2 select the ascending, descending and blank arrows in
				// m_imageList.
				SortOrder order = (SortOrder)m_listViewSongs.Columns[e.Column].Tag;
				
				// Toggle order
				if(order == SortOrder.Ascending) {
					order = SortOrder.Descending;
				} else {
					order = SortOrder.Ascending;
				}
				m_listViewSongs.Columns[e.Column].Tag = order;

				// Show off the arrows
				for(int counter = 0; counter < m_listViewSongs.Columns.Count; counter++) {
					var header = m_listViewSongs.Columns[counter];
					if(counter == e.Column) {
						if(order == SortOrder.Ascending) {
							header.ImageIndex = 0;
						} else {
							header.ImageIndex = 1;
						}
					} else {
						header.ImageIndex = 2;
					}
				}
				
				// Create comparer object.
				if(e.Column == 0) {	// Name.
					// Ascending order is passed to the comparer as false and descending as true,
					// as at startup, where SongComparer(false) goes with column 0's ascending arrow.
					m_currentComparer = new SongComparer(order == SortOrder.Ascending ? false : true);
				} else if(e.Column == 1) {	// Artist.
					m_currentComparer = new ArtistComparer(order == SortOrder.Ascending ? false : true);
				} else if(e.Column == 2) {	// Album.
					m_currentComparer = new AlbumComparer(order == SortOrder.Ascending ? false : true);
				} else if(e.Column == 3) {	// Track nr.
					m_currentComparer = new TrackNumberComparer(order == SortOrder.Ascending ? false : true);
				} else if(e.Column == 4) {	// Genre.
					m_currentComparer = new GenreComparer(order == SortOrder.Ascending ? false : true);
				}

				// Sort.
				this.SortSongs();
				// Same reset as in HandleAlbumChanged. The count is unchanged after a sort, so
				// without the 0 step the rows would not redraw in their new order.
				m_listViewSongs.VirtualListSize = 0;
				m_listViewSongs.VirtualListSize = m_currentSongs.Length;
			}
		}

		/// <summary>
		/// Save database button click handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleSaveClick(object sender, EventArgs e) {
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = @"All files (*.*)|*.*";
			if(sfd.ShowDialog() == DialogResult.OK) {
				try {
					this.m_db.Save(sfd.FileName);
				} catch(System.IPod.DatabaseException ex) {
					MessageBox.Show(ex.Message, "Saving database");
				}
			}
			sfd.Dispose();
		}

		/// <summary>
		/// Add song click handler.
		/// </summary>
		/// <param name="sender">Event sender.</param>
		/// <param name="e">Event args.</param>
		private void HandleAddSongClick(object sender, EventArgs e) {
			m_db.AddSong("foo.mp3");
		}
    }
}
