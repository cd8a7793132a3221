/*
 * Each test drives MainForm through the Ui helpers on one shared UI thread, starting from reset
 * settings. Most tests first copy the ipod folder and point the override drive at it, then start
 * the form and wait until the artist list fills. Private controls and the database are reached by
 * field name through reflection, and the tests compare what the lists show. Values the form stores
 * on close are read back with Settings.Default.Reload.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Project.Ime.Properties;
using Xunit;

namespace Project.Ime.Tests {
	/// <summary>
	/// One test a job of MainForm, through the form as Program starts it.
	/// </summary>
	public class MainFormTests {

		[Fact]
		public void StartRestoresWindowSplitterAndTargetFolder() {
			// The settings are set inside Run because Run resets them before the test. They are
			// set before the constructor, and the asserts pass without Show, so the form applies
			// them while it is being constructed.
			Ui.Run(() => {
				Settings.Default.WindowSize = new Size(700, 500);
				Settings.Default.WindowLocation = new Point(30, 40);
				Settings.Default.HorizontalSplitter = 150;
				Settings.Default.TargetDir = "/music";
				using(MainForm form = new MainForm()) {
					Assert.Equal(new Size(700, 500), form.Size);
					Assert.Equal(new Point(30, 40), form.Location);
					Assert.Equal(150, Ui.Get<SplitContainer>(form, "m_splitContainer").SplitterDistance);
					Assert.Equal("/music", Ui.Get<TextBox>(form, "m_textBoxTarget").Text);
				}
			});
		}

		[Fact]
		public void LoadAndRefreshListAllThenTheSortedArtists() {
			Ui.Run(() => {
				Ui.UseIpod();
				using(MainForm form = Ui.Start()) {
					ListBox artists = Ui.Get<ListBox>(form, "m_listBoxArtists");
					Assert.Equal(new[] { "All", "Alpha Band", "Beta Trio" }, Ui.Items(artists));

					artists.SelectedItem = "All";
					// Right after the click the song list is empty. The artist list is refilled
					// later, so the test waits for it and finds "All" first again, followed by the
					// sorted artists.
					Ui.Get<ToolStripMenuItem>(form, "m_refreshDatabaseToolStripMenuItem").PerformClick();
					Assert.Empty(Ui.Rows(form));
					Ui.WaitFor(() => artists.Items.Count > 0);
					Assert.Equal(new[] { "All", "Alpha Band", "Beta Trio" }, Ui.Items(artists));
				}
			});
		}

		[Fact]
		public void BrowseShowsTheArtistsAlbumsAndTheAlbumsSongs() {
			Ui.Run(() => {
				Ui.UseIpod();
				using(MainForm form = Ui.Start()) {
					ListBox albums = Ui.Get<ListBox>(form, "m_listBoxAlbums");
					Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem = "Alpha Band";
					Assert.Equal(new[] { "All", "First Light", "Second Wind" }, Ui.Items(albums));
					// Picking only an artist lists all of that artist's songs, A to Z by title.
					// The track cell reads "n of total" from TrackNumber and TotalTracks.
					Assert.Equal(new[] { "Dusk", "Noon: Part 2", "Sunrise" }, Ui.Rows(form).Select(r => r[0]));

					albums.SelectedItem = "First Light";
					Assert.Equal(new[] {
						new[] { "Noon: Part 2", "Alpha Band", "First Light", "10 of 12", "Rock" },
						new[] { "Sunrise", "Alpha Band", "First Light", "1 of 12", "Rock" }
					}, Ui.Rows(form));

					// Another artist's song on an album of the same name stays out of this artist's lists.
					Ui.Get<System.IPod.Music.ITunesDb>(form, "m_db").GetSongs().First(t => t.Title == "Why?").Album = "First Light";
					// Why? now claims the album First Light, but the album list is filtered by
					// artist, so it shows only under Beta Trio.
					Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem = "Beta Trio";
					Assert.Equal(new[] { "Answer", "Why?" }, Ui.Rows(form).Select(r => r[0]));
					albums.SelectedItem = "First Light";
					Assert.Equal(new[] { "Why?" }, Ui.Rows(form).Select(r => r[0]));
				}
			});
		}

		[Fact]
		public void SongsStartAToZAndEachColumnClickReversesTheOrder() {
			Ui.Run(() => {
				Ui.UseIpod();
				using(MainForm form = Ui.Start()) {
					Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem = "All";
					// The titles are in ascending order by the case-insensitive current-culture
					// comparison in SongComparer.
					Assert.Equal(new[] { "Answer", "Dusk", "Noon: Part 2", "Sunrise", "Why?" }, Ui.Rows(form).Select(r => r[0]));

					Ui.ClickColumn(form, 0);
					Assert.Equal(new[] { "Why?", "Sunrise", "Noon: Part 2", "Dusk", "Answer" }, Ui.Rows(form).Select(r => r[0]));

					// The track column sorts by number, not text: 1, 1, 2, 3, 10, where text would
					// put 10 before 2. Only "n of" is compared because the totals differ between
					// albums.
					Ui.ClickColumn(form, 3);
					Assert.Equal(new[] { "1 of", "1 of", "2 of", "3 of", "10 o" }, Ui.Rows(form).Select(r => r[3].Substring(0, 4)));
					Ui.ClickColumn(form, 3);
					Assert.Equal("10 of 12", Ui.Rows(form)[0][3]);

					// A first click on a column sorts it ascending, as column 3 did before.
					Ui.ClickColumn(form, 4);
					Assert.Equal(new[] { "Jazz", "Jazz", "Rock", "Rock", "Rock" }, Ui.Rows(form).Select(r => r[4]));
				}
			});
		}

		[Fact]
		public void TypedTargetFolderIsRemembered() {
			Ui.Run(() => {
				Ui.UseIpod();
				using(MainForm form = Ui.Start()) {
					// Closing the form is what stores the typed folder; Reload then reads back the
					// stored value.
					Ui.Get<TextBox>(form, "m_textBoxTarget").Text = "/tmp/songs";
					form.Close();
				}
				Settings.Default.Reload();
				Assert.Equal("/tmp/songs", Settings.Default.TargetDir);
			});
		}

		/// <summary>
		/// In the expected names ':' and '?' become '_'. Full adds the track number as two digits,
		/// as in 10 and 02. The paths use '/' because they are cut from the full names after the
		/// target and its separator.
		/// </summary>
		[Theory]
		[InlineData("Short", "Noon_ Part 2.mp3", "Why_.m4a")]
		[InlineData("Long", "Alpha Band/First Light/Noon_ Part 2.mp3", "Beta Trio/Questions/Why_.m4a")]
		[InlineData("Full", "Alpha Band/First Light/10 Noon_ Part 2.mp3", "Beta Trio/Questions/02 Why_.m4a")]
		public void ExtractCopiesTheSelectedSongsAsTheCopyFormatSays(string format, string first, string second) {
			Ui.Run(() => {
				Ui.UseIpod();
				Settings.Default.CopyFormat = format;
				string target = Path.Combine(Ui.TempDir(), "out");
				using(MainForm form = Ui.Start()) {
					Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem = "All";
					Ui.Get<TextBox>(form, "m_textBoxTarget").Text = target;
					ListView songs = Ui.Get<ListView>(form, "m_listViewSongs");
					// With A to Z order, rows 2 and 4 are Noon: Part 2 and Why?.
					songs.Items[2].Selected = true;	// Noon: Part 2
					songs.Items[4].Selected = true;	// Why?
					Ui.Get<Button>(form, "m_buttonExtract").PerformClick();
					// The copy runs on a BackgroundWorker, so the form must stay open until it is
					// no longer busy.
					Ui.WaitFor(() => !Ui.Get<BackgroundWorker>(form, "m_fileCopyWorker").IsBusy);
				}
				Assert.Equal(new[] { first, second }, Directory.GetFiles(target, "*", SearchOption.AllDirectories)
					.Select(f => f.Substring(target.Length + 1)).OrderBy(f => f));
				// The copied file holds the same text as its source in the ipod copy.
				Assert.Equal("audio BBBB.mp3\n", File.ReadAllText(Path.Combine(target, first)));
			});
		}

		[Fact]
		public void OptionsShowsTheSettingsAndOkStoresTheChoice() {
			Ui.Run(() => {
				Settings.Default.CopyFormat = "Full";
				using(MainForm form = new MainForm()) {
					// The settings are set before the form is made, so the dialog opens showing
					// "Full".
					Ui.Answer<OptionsDialog>(Ui.Get<ToolStripMenuItem>(form, "optionsToolStripMenuItem"), dialog => {
						Assert.Equal("Full", dialog.CopyFormat);
						Assert.False(dialog.OverrideDrive);
						Ui.Get<ComboBox>(dialog, "m_comboBoxCopyFormat").SelectedItem = "Short";
						Ui.Get<CheckBox>(dialog, "m_checkBoxOverrideDrive").Checked = true;
						Ui.Get<TextBox>(dialog, "m_textBoxOverridePath").Text = "/media/ipod";
						Ui.Get<Button>(dialog, "m_buttonOk").PerformClick();
					});
				}
				Settings.Default.Reload();
				Assert.Equal("Short", Settings.Default.CopyFormat);
				Assert.True(Settings.Default.OverrideDrive);
				Assert.Equal("/media/ipod", Settings.Default.OverridePath);
			});
		}

		[Fact]
		public void AboutShowsTheNameAndVersion() {
			Ui.Run(() => {
				using(MainForm form = new MainForm()) {
					Ui.Answer<AboutDialog>(Ui.Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem"), dialog => {
						// The name comes from AssemblyProductAttribute and the version keeps two
						// parts, from Version.ToString(2).
						Assert.Equal("iPod Media Extractor", Ui.Get<Label>(dialog, "m_labelName").Text);
						Assert.Equal("Version 1.1", Ui.Get<Label>(dialog, "m_labelVersion").Text);
						Ui.Get<Button>(dialog, "m_buttonOk").PerformClick();
					});
				}
			});
		}

		[Fact]
		public void TheNextStartSelectsTheSavedArtistAndAlbum() {
			Ui.Run(() => {
				Ui.UseIpod();
				using(MainForm form = Ui.Start()) {
					Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem = "Alpha Band";
					Ui.Get<ListBox>(form, "m_listBoxAlbums").SelectedItem = "Second Wind";
					form.Close();
				}
				Settings.Default.Reload();
				// The second Start reselects the stored artist and album, and the song list
				// follows that filter.
				using(MainForm form = Ui.Start()) {
					Assert.Equal("Alpha Band", Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem);
					Assert.Equal("Second Wind", Ui.Get<ListBox>(form, "m_listBoxAlbums").SelectedItem);
					Assert.Equal(new[] { "Dusk" }, Ui.Rows(form).Select(r => r[0]));
				}
			});
		}

		[Fact]
		public void AnAddedSongIsSavedAndLoadsBack() {
			Ui.Run(() => {
				string root = Ui.UseIpod();
				string saved = Path.Combine(Ui.TempDir(), "iTunesDB");
				using(MainForm form = Ui.Start()) {
					Ui.Get<ToolStripMenuItem>(form, "m_addSongToolStripMenuItem").PerformClick();
					// Saving opens a modal dialog; its private Mono fields are filled in and its
					// Save button is pressed.
					Ui.Answer<Form>(Ui.Get<ToolStripMenuItem>(form, "m_saveDatabaseToolStripMenuItem"), dialog => {
						// Mono's save dialog: its file name box and Save button.
						FileDialog save = Ui.Get<FileDialog>(dialog, "owner");
						Ui.Get<ComboBox>(save, "fileNameComboBox").Text = saved;
						Ui.Get<Button>(save, "openSaveButton").PerformClick();
					});
				}
				// The saved file replaces the iTunesDB in the ipod copy, so the next Start loads
				// it.
				File.Copy(saved, Path.Combine(root, "iPod_Control", "iTunes", "iTunesDB"), true);
				using(MainForm form = Ui.Start()) {
					Ui.Get<ListBox>(form, "m_listBoxArtists").SelectedItem = "All";
					// "foo" sorts between Dusk and Noon because the title comparison ignores case.
					Assert.Equal(new[] { "Answer", "Dusk", "foo", "Noon: Part 2", "Sunrise", "Why?" }, Ui.Rows(form).Select(r => r[0]));
				}
			});
		}

		[Fact]
		public void OnlyUsablePathsAreValidTargets() {
			Assert.True(Util.IsPathValid(Path.GetTempPath()));
			// A relative name passes because GetFullPath resolves it against the current folder.
			Assert.True(Util.IsPathValid("songs"));
			Assert.False(Util.IsPathValid("  "));
			// '|' is refused by the explicit character set even where the platform's invalid path
			// characters do not include it.
			Assert.False(Util.IsPathValid("/tmp/a|b"));
		}
	}
}
