namespace Project.Ime {
	partial class MainForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.m_listBoxArtists = new System.Windows.Forms.ListBox();
			this.m_labelArtists = new System.Windows.Forms.Label();
			this.m_listBoxAlbums = new System.Windows.Forms.ListBox();
			this.m_labelAlbums = new System.Windows.Forms.Label();
			this.m_listViewSongs = new Project.Ime.Controls.ListViewEx();
			this.m_columnHeaderName = new System.Windows.Forms.ColumnHeader(0);
			this.m_columnHeaderArtist = new System.Windows.Forms.ColumnHeader(0);
			this.m_columnHeaderAlbum = new System.Windows.Forms.ColumnHeader(0);
			this.m_columnHeaderTrackNr = new System.Windows.Forms.ColumnHeader();
			this.m_columnHeaderGenre = new System.Windows.Forms.ColumnHeader();
			this.m_imageList = new System.Windows.Forms.ImageList(this.components);
			this.m_buttonExtract = new System.Windows.Forms.Button();
			this.m_statusStrip = new System.Windows.Forms.StatusStrip();
			this.m_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.m_toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.m_menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_refreshDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_saveDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_addSongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_textBoxTarget = new System.Windows.Forms.TextBox();
			this.m_buttonDest = new System.Windows.Forms.Button();
			this.m_splitContainer = new System.Windows.Forms.SplitContainer();
			this.m_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.m_panelAlbums = new System.Windows.Forms.Panel();
			this.m_panelArtists = new System.Windows.Forms.Panel();
			this.m_statusStrip.SuspendLayout();
			this.m_menuStrip.SuspendLayout();
			this.m_splitContainer.Panel1.SuspendLayout();
			this.m_splitContainer.Panel2.SuspendLayout();
			this.m_splitContainer.SuspendLayout();
			this.m_tableLayoutPanel.SuspendLayout();
			this.m_panelAlbums.SuspendLayout();
			this.m_panelArtists.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_listBoxArtists
			// 
			this.m_listBoxArtists.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_listBoxArtists.FormattingEnabled = true;
			this.m_listBoxArtists.IntegralHeight = false;
			this.m_listBoxArtists.Location = new System.Drawing.Point(1, 16);
			this.m_listBoxArtists.Name = "m_listBoxArtists";
			this.m_listBoxArtists.Size = new System.Drawing.Size(414, 203);
			this.m_listBoxArtists.TabIndex = 0;
			this.m_listBoxArtists.SelectedIndexChanged += new System.EventHandler(this.HandleArtistChanged);
			// 
			// m_labelArtists
			// 
			this.m_labelArtists.AutoSize = true;
			this.m_labelArtists.Location = new System.Drawing.Point(1, 0);
			this.m_labelArtists.Name = "m_labelArtists";
			this.m_labelArtists.Size = new System.Drawing.Size(42, 13);
			this.m_labelArtists.TabIndex = 1;
			this.m_labelArtists.Text = "Artists:";
			// 
			// m_listBoxAlbums
			// 
			this.m_listBoxAlbums.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_listBoxAlbums.FormattingEnabled = true;
			this.m_listBoxAlbums.IntegralHeight = false;
			this.m_listBoxAlbums.Location = new System.Drawing.Point(0, 16);
			this.m_listBoxAlbums.Name = "m_listBoxAlbums";
			this.m_listBoxAlbums.Size = new System.Drawing.Size(415, 203);
			this.m_listBoxAlbums.TabIndex = 2;
			this.m_listBoxAlbums.SelectedIndexChanged += new System.EventHandler(this.HandleAlbumChanged);
			// 
			// m_labelAlbums
			// 
			this.m_labelAlbums.AutoSize = true;
			this.m_labelAlbums.Location = new System.Drawing.Point(1, 0);
			this.m_labelAlbums.Name = "m_labelAlbums";
			this.m_labelAlbums.Size = new System.Drawing.Size(48, 13);
			this.m_labelAlbums.TabIndex = 4;
			this.m_labelAlbums.Text = "Albums:";
			// 
			// m_listViewSongs
			// 
			this.m_listViewSongs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.m_columnHeaderName,
			this.m_columnHeaderArtist,
			this.m_columnHeaderAlbum,
			this.m_columnHeaderTrackNr,
			this.m_columnHeaderGenre});
			this.m_listViewSongs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_listViewSongs.FullRowSelect = true;
			this.m_listViewSongs.HideSelection = false;
			this.m_listViewSongs.Location = new System.Drawing.Point(4, 0);
			this.m_listViewSongs.Name = "m_listViewSongs";
			this.m_listViewSongs.Size = new System.Drawing.Size(835, 294);
			this.m_listViewSongs.SmallImageList = this.m_imageList;
			this.m_listViewSongs.TabIndex = 5;
			this.m_listViewSongs.UseCompatibleStateImageBehavior = false;
			this.m_listViewSongs.View = System.Windows.Forms.View.Details;
			this.m_listViewSongs.VirtualItemsSelectionRangeChanged += new System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler(this.HandleVirtualItemSelectionChanged);
			this.m_listViewSongs.SelectedIndexChanged += new System.EventHandler(this.HandleSongChanged);
			this.m_listViewSongs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.HandleColumnClick);
			this.m_listViewSongs.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.HandleRetrieveItem);
			// 
			// m_columnHeaderName
			// 
			this.m_columnHeaderName.Text = "Name";
			this.m_columnHeaderName.Width = 178;
			// 
			// m_columnHeaderArtist
			// 
			this.m_columnHeaderArtist.Text = "Artist";
			this.m_columnHeaderArtist.Width = 162;
			// 
			// m_columnHeaderAlbum
			// 
			this.m_columnHeaderAlbum.Text = "Album";
			this.m_columnHeaderAlbum.Width = 182;
			// 
			// m_columnHeaderTrackNr
			// 
			this.m_columnHeaderTrackNr.Text = "Track #";
			// 
			// m_columnHeaderGenre
			// 
			this.m_columnHeaderGenre.Text = "Genre";
			this.m_columnHeaderGenre.Width = 117;
			// 
			// m_imageList
			// 
			this.m_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList.ImageStream")));
			this.m_imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.m_imageList.Images.SetKeyName(0, "arrowAscending.png");
			this.m_imageList.Images.SetKeyName(1, "arrowDescending.png");
			this.m_imageList.Images.SetKeyName(2, "arrowBlank.png");
			// 
			// m_buttonExtract
			// 
			this.m_buttonExtract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_buttonExtract.Enabled = false;
			this.m_buttonExtract.Location = new System.Drawing.Point(764, 552);
			this.m_buttonExtract.Name = "m_buttonExtract";
			this.m_buttonExtract.Size = new System.Drawing.Size(75, 23);
			this.m_buttonExtract.TabIndex = 6;
			this.m_buttonExtract.Text = "Extract";
			this.m_buttonExtract.UseVisualStyleBackColor = true;
			this.m_buttonExtract.Click += new System.EventHandler(this.HandleExtractClick);
			// 
			// m_statusStrip
			// 
			this.m_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.m_toolStripStatusLabel,
			this.m_toolStripProgressBar});
			this.m_statusStrip.Location = new System.Drawing.Point(0, 579);
			this.m_statusStrip.Name = "m_statusStrip";
			this.m_statusStrip.Size = new System.Drawing.Size(843, 22);
			this.m_statusStrip.TabIndex = 7;
			this.m_statusStrip.Text = "statusStrip1";
			// 
			// m_toolStripStatusLabel
			// 
			this.m_toolStripStatusLabel.Name = "m_toolStripStatusLabel";
			this.m_toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
			this.m_toolStripStatusLabel.Text = "Ready";
			// 
			// m_toolStripProgressBar
			// 
			this.m_toolStripProgressBar.Name = "m_toolStripProgressBar";
			this.m_toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
			this.m_toolStripProgressBar.Visible = false;
			// 
			// m_menuStrip
			// 
			this.m_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.toolsToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.m_menuStrip.Location = new System.Drawing.Point(0, 0);
			this.m_menuStrip.Name = "m_menuStrip";
			this.m_menuStrip.Size = new System.Drawing.Size(843, 24);
			this.m_menuStrip.TabIndex = 8;
			this.m_menuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.m_refreshDatabaseToolStripMenuItem,
			this.m_saveDatabaseToolStripMenuItem,
			this.m_addSongToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// m_refreshDatabaseToolStripMenuItem
			// 
			this.m_refreshDatabaseToolStripMenuItem.Name = "m_refreshDatabaseToolStripMenuItem";
			this.m_refreshDatabaseToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.m_refreshDatabaseToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.m_refreshDatabaseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.m_refreshDatabaseToolStripMenuItem.Text = "Refresh Database";
			this.m_refreshDatabaseToolStripMenuItem.Click += new System.EventHandler(this.HandleRefreshDatabaseClick);
			// 
			// m_saveDatabaseToolStripMenuItem
			// 
			this.m_saveDatabaseToolStripMenuItem.Name = "m_saveDatabaseToolStripMenuItem";
			this.m_saveDatabaseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.m_saveDatabaseToolStripMenuItem.Text = "Save Database...";
			this.m_saveDatabaseToolStripMenuItem.Click += new System.EventHandler(this.HandleSaveClick);
			// 
			// m_addSongToolStripMenuItem
			// 
			this.m_addSongToolStripMenuItem.Name = "m_addSongToolStripMenuItem";
			this.m_addSongToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.m_addSongToolStripMenuItem.Text = "Add Song";
			this.m_addSongToolStripMenuItem.Click += new System.EventHandler(this.HandleAddSongClick);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.HandleExitClick);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.optionsToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.optionsToolStripMenuItem.Text = "Options";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.HandleOptionsClick);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.HandleAboutClick);
			// 
			// m_textBoxTarget
			// 
			this.m_textBoxTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_textBoxTarget.Location = new System.Drawing.Point(4, 553);
			this.m_textBoxTarget.Name = "m_textBoxTarget";
			this.m_textBoxTarget.Size = new System.Drawing.Size(719, 22);
			this.m_textBoxTarget.TabIndex = 9;
			this.m_textBoxTarget.TextChanged += new System.EventHandler(this.HandleTextChanged);
			// 
			// m_buttonDest
			// 
			this.m_buttonDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_buttonDest.Location = new System.Drawing.Point(729, 552);
			this.m_buttonDest.Name = "m_buttonDest";
			this.m_buttonDest.Size = new System.Drawing.Size(30, 23);
			this.m_buttonDest.TabIndex = 10;
			this.m_buttonDest.Text = "...";
			this.m_buttonDest.UseVisualStyleBackColor = true;
			this.m_buttonDest.Click += new System.EventHandler(this.HandleBrowseClick);
			// 
			// m_splitContainer
			// 
			this.m_splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_splitContainer.Location = new System.Drawing.Point(0, 27);
			this.m_splitContainer.Name = "m_splitContainer";
			this.m_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// m_splitContainer.Panel1
			// 
			this.m_splitContainer.Panel1.Controls.Add(this.m_tableLayoutPanel);
			// 
			// m_splitContainer.Panel2
			// 
			this.m_splitContainer.Panel2.Controls.Add(this.m_listViewSongs);
			this.m_splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.m_splitContainer.Size = new System.Drawing.Size(843, 522);
			this.m_splitContainer.SplitterDistance = 225;
			this.m_splitContainer.SplitterWidth = 3;
			this.m_splitContainer.TabIndex = 11;
			// 
			// m_tableLayoutPanel
			// 
			this.m_tableLayoutPanel.ColumnCount = 2;
			this.m_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_tableLayoutPanel.Controls.Add(this.m_panelAlbums, 1, 0);
			this.m_tableLayoutPanel.Controls.Add(this.m_panelArtists, 0, 0);
			this.m_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.m_tableLayoutPanel.Name = "m_tableLayoutPanel";
			this.m_tableLayoutPanel.RowCount = 1;
			this.m_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.m_tableLayoutPanel.Size = new System.Drawing.Size(843, 225);
			this.m_tableLayoutPanel.TabIndex = 0;
			// 
			// m_panelAlbums
			// 
			this.m_panelAlbums.Controls.Add(this.m_labelAlbums);
			this.m_panelAlbums.Controls.Add(this.m_listBoxAlbums);
			this.m_panelAlbums.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_panelAlbums.Location = new System.Drawing.Point(424, 3);
			this.m_panelAlbums.Name = "m_panelAlbums";
			this.m_panelAlbums.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.m_panelAlbums.Size = new System.Drawing.Size(416, 219);
			this.m_panelAlbums.TabIndex = 12;
			// 
			// m_panelArtists
			// 
			this.m_panelArtists.Controls.Add(this.m_labelArtists);
			this.m_panelArtists.Controls.Add(this.m_listBoxArtists);
			this.m_panelArtists.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_panelArtists.Location = new System.Drawing.Point(3, 3);
			this.m_panelArtists.Name = "m_panelArtists";
			this.m_panelArtists.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.m_panelArtists.Size = new System.Drawing.Size(415, 219);
			this.m_panelArtists.TabIndex = 12;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(843, 601);
			this.Controls.Add(this.m_splitContainer);
			this.Controls.Add(this.m_buttonDest);
			this.Controls.Add(this.m_textBoxTarget);
			this.Controls.Add(this.m_statusStrip);
			this.Controls.Add(this.m_menuStrip);
			this.Controls.Add(this.m_buttonExtract);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.m_menuStrip;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "iPod Media Extractor";
			this.Shown += new System.EventHandler(this.HandleFormShown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleClosing);
			this.m_statusStrip.ResumeLayout(false);
			this.m_statusStrip.PerformLayout();
			this.m_menuStrip.ResumeLayout(false);
			this.m_menuStrip.PerformLayout();
			this.m_splitContainer.Panel1.ResumeLayout(false);
			this.m_splitContainer.Panel2.ResumeLayout(false);
			this.m_splitContainer.ResumeLayout(false);
			this.m_tableLayoutPanel.ResumeLayout(false);
			this.m_panelAlbums.ResumeLayout(false);
			this.m_panelAlbums.PerformLayout();
			this.m_panelArtists.ResumeLayout(false);
			this.m_panelArtists.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ListBox m_listBoxArtists;
		private System.Windows.Forms.Label m_labelArtists;
		private System.Windows.Forms.ListBox m_listBoxAlbums;
		private System.Windows.Forms.Label m_labelAlbums;
		private Project.Ime.Controls.ListViewEx m_listViewSongs;
		private System.Windows.Forms.Button m_buttonExtract;
		private System.Windows.Forms.StatusStrip m_statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel m_toolStripStatusLabel;
		private System.Windows.Forms.MenuStrip m_menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_refreshDatabaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_saveDatabaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_addSongToolStripMenuItem;
		private System.Windows.Forms.ColumnHeader m_columnHeaderName;
		private System.Windows.Forms.ColumnHeader m_columnHeaderArtist;
		private System.Windows.Forms.ColumnHeader m_columnHeaderAlbum;
		private System.Windows.Forms.TextBox m_textBoxTarget;
		private System.Windows.Forms.Button m_buttonDest;
		private System.Windows.Forms.ToolStripProgressBar m_toolStripProgressBar;
		private System.Windows.Forms.ImageList m_imageList;
		private System.Windows.Forms.ColumnHeader m_columnHeaderTrackNr;
		private System.Windows.Forms.ColumnHeader m_columnHeaderGenre;
		private System.Windows.Forms.SplitContainer m_splitContainer;
		private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel;
		private System.Windows.Forms.Panel m_panelArtists;
		private System.Windows.Forms.Panel m_panelAlbums;
	}
}
