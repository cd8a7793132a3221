using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Project.Ime.Properties;

namespace Project.Ime.Tests {
	/// <summary>
	/// Runs MainForm as Program does, on a thread of its own, and reaches its parts.
	/// </summary>
	static class Ui {
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		// Mono's WinForms posts a worker's completion to the first thread that used it, so all
		// tests run on one thread, as the program runs on Program.Main's.
		private static readonly BlockingCollection<Action> s_tests = new BlockingCollection<Action>();

		static Ui() {
			Thread thread = new Thread(() => {
				foreach(Action test in s_tests.GetConsumingEnumerable()) {
					test();
				}
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>
		/// Runs a test on the UI thread, with default settings.
		/// </summary>
		public static void Run(Action test) {
			Exception error = null;
			using(ManualResetEventSlim done = new ManualResetEventSlim()) {
				s_tests.Add(() => {
					try {
						// Mono's Reset acts only on settings that are loaded; this line loads them.
						Settings.Default.ActiveAlbum = Settings.Default.ActiveAlbum;
						Settings.Default.Reset();
						test();
					} catch(Exception ex) {
						error = ex;
					} finally {
						done.Set();
					}
				});
				done.Wait();
			}
			if(error != null) {
				ExceptionDispatchInfo.Capture(error).Throw();
			}
		}

		/// <summary>
		/// A copy of stubs/ipod, set as the override drive.
		/// </summary>
		public static string UseIpod() {
			string source = AppDomain.CurrentDomain.BaseDirectory;
			while(!Directory.Exists(Path.Combine(source, "stubs", "ipod"))) {
				source = Path.GetDirectoryName(source.TrimEnd(Path.DirectorySeparatorChar));
			}
			source = Path.Combine(source, "stubs", "ipod");
			string root = TempDir();
			foreach(string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories)) {
				string target = root + file.Substring(source.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(file, target);
			}
			Settings.Default.OverrideDrive = true;
			Settings.Default.OverridePath = root;
			return root;
		}

		public static string TempDir() {
			string dir = Path.Combine(Path.GetTempPath(), "ime-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>
		/// Shows a new MainForm and waits until its database is loaded.
		/// </summary>
		public static MainForm Start() {
			MainForm form = new MainForm();
			form.Show();
			WaitFor(() => Get<ListBox>(form, "m_listBoxArtists").Items.Count > 0);
			return form;
		}

		public static T Get<T>(object owner, string field) {
			Type type = owner.GetType();
			while(type.GetField(field, Private) == null) {
				type = type.BaseType;
			}
			return (T)type.GetField(field, Private).GetValue(owner);
		}

		public static void Call(object owner, string method, params object[] args) {
			owner.GetType().GetMethod(method, Private).Invoke(owner, args);
		}

		public static string[] Items(ListBox list) {
			return list.Items.Cast<string>().ToArray();
		}

		/// <summary>
		/// The rows of the song list, each as its cells.
		/// </summary>
		public static string[][] Rows(MainForm form) {
			ListView songs = Get<ListView>(form, "m_listViewSongs");
			return Enumerable.Range(0, songs.VirtualListSize)
				.Select(i => songs.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray())
				.ToArray();
		}

		/// <summary>
		/// Clicks a column header of the song list.
		/// </summary>
		public static void ClickColumn(MainForm form, int column) {
			Call(Get<ListView>(form, "m_listViewSongs"), "OnColumnClick", new ColumnClickEventArgs(column));
		}

		/// <summary>
		/// Pumps the form's messages until the condition holds.
		/// </summary>
		public static void WaitFor(Func<bool> condition) {
			Stopwatch watch = Stopwatch.StartNew();
			while(!condition()) {
				if(watch.Elapsed > TimeSpan.FromSeconds(20)) {
					throw new TimeoutException();
				}
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Opens a modal dialog through a menu item and answers it, once it shows, with the action.
		/// </summary>
		public static void Answer<T>(ToolStripMenuItem item, Action<T> answer) where T : Form {
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			Exception error = null;
			timer.Interval = 50;
			timer.Tick += (sender, e) => {
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
				if(dialog != null) {
					timer.Stop();
					try {
						answer(dialog);
					} catch(Exception ex) {
						error = ex;
						dialog.Close();
					}
				}
			};
			timer.Start();
			item.PerformClick();
			timer.Dispose();
			if(error != null) {
				ExceptionDispatchInfo.Capture(error).Throw();
			}
		}
	}
}
