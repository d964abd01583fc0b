using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static WHDownloader.Tests.StartTests;

namespace WHDownloader.Tests
{
	public class OtherWindowsTests : IDisposable
	{
		public OtherWindowsTests() => File.WriteAllLines(SettingsFile, new[] { Line(28084, false) });

		public void Dispose()
		{
			File.Delete(SettingsFile);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
			Control.CheckForIllegalCrossThreadCalls = false;
		}

		private static object Call(object target, string method, params object[] args) =>
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

		private static object Field(object target, string field) =>
			target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

		// Once an open window is ready, act on it; the modal loop that shows the window runs the timer.
		private static void WhenOpen(Func<Form, bool> ready, Action<Form> act)
		{
			var timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !f.InvokeRequired && ready(f));
				if (form == null)
					return;
				timer.Dispose();
				act(form);
			};
			timer.Start();
		}

		// The change log's version check reads https://updates.example/downloader/version.txt (the file server on 443) and
		// compares it with the installed 0.0.2.3 part by part. Controls refuse a touch from another thread, as under a debugger.
		[Theory]
		[InlineData("0.0.2.4", true)]
		[InlineData("0.0.2.3", false)]
		[InlineData("0.0.3", true)]
		[InlineData("0.0.1.99", false)]
		public void TheChangeLogTellsWhetherTheServedVersionIsNewer(string served, bool newer)
		{
			string installed = typeof(MainForm).Assembly.GetName().Version.ToString();
			string site = Path.Combine(Path.GetTempPath(), "whd-version");
			Directory.CreateDirectory(site + "/downloader");
			File.WriteAllText(site + "/downloader/version.txt", served);
			string line5 = null, line6 = null;
			Control.CheckForIllegalCrossThreadCalls = true;
			using (FileServer.Start(site, 443, true))
			using (var form = new MainForm())
			{
				DateTime giveUp = DateTime.Now.AddSeconds(20);
				form.Show();
				// Closed once its version check (its thread) has ended.
				WhenOpen(f => f is ChLog && (Field(f, "th") is System.Threading.Thread check && !check.IsAlive || DateTime.Now > giveUp), changeLog =>
				{
					line5 = ((Label)Field(changeLog, "Label5")).Text;
					Label label6 = (Label)Field(changeLog, "Label6");
					line6 = label6.Visible ? label6.Text : null;
					changeLog.Close();
				});
				((ToolStripMenuItem)Field(form, "listOpenItem")).PerformClick();
			}

			Assert.Equal(newer ? "New version " + served + " is available for download" : "Installed version: " + installed + " (up to date)", line5);
			Assert.Equal(newer ? "Installed version: " + installed : null, line6);
		}

		[Fact]
		public void ExtractUnpacksTheListedArchivesIntoTheChosenFolder()
		{
			string root = Path.Combine(Path.GetTempPath(), "whd-extract"), output = Path.Combine(root, "out");
			if (Directory.Exists(root))
				Directory.Delete(root, true);
			Directory.CreateDirectory(output);
			// A folder beside the chosen one whose name adds "resize" to it is the user's, not the extractor's.
			Directory.CreateDirectory(output + "resize");
			// The folder dialog opens at the desktop folder, which XDG's user-dirs file names; OK takes it.
			File.WriteAllText(Path.Combine(root, "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + output + "\"\n");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
			Environment.SetEnvironmentVariable(T(11334), root + "/");
			string[] archives = { "Weapons_00000001.dArchive", "Maps_00000002.dArchive" };
			for (int i = 0; i < 2; i++)
			{
				Directory.CreateDirectory(Path.Combine(root, "pack" + i, "models"));
				File.WriteAllText(Path.Combine(root, "pack" + i, "models", "file" + i + ".rmdl"), "model " + i);
				Process.Start(new ProcessStartInfo("7z", "a ../" + archives[i] + " models") { WorkingDirectory = Path.Combine(root, "pack" + i), UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
			}

			using (var extractor = new OffEX())
			{
				extractor.Show();
				foreach (string archive in archives)
					extractor.FileList.Items.Add(new ListViewItem(new[] { archive, "", Path.Combine(root, archive) }));
				WhenOpen(f => f.GetType().Name == "DialogForm", dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
				Call(extractor, "lResBtn_Click", null, EventArgs.Empty);
				while (extractor.thrEx.IsAlive)
					Application.DoEvents();
				Application.DoEvents();
			}

			Assert.Equal("model 0", File.ReadAllText(Path.Combine(output, "models", "file0.rmdl")));
			Assert.Equal("model 1", File.ReadAllText(Path.Combine(output, "models", "file1.rmdl")));
			Assert.False(File.Exists(root + "/" + T(11347) + "Resources 2"));
			Assert.True(Directory.Exists(output + "resize"));
		}

		// Archives are picked in the open dialog, or found under a folder (the files the hidden pattern 8341 names).
		[Fact]
		public void AddingArchivesListsEachByItsTrimmedNameAndGivesTheToolbarBack()
		{
			string root = Path.Combine(Path.GetTempPath(), "whd-add"), folder = Path.Combine(root, "found");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, T(8341)), "");
			File.WriteAllText(Path.Combine(root, "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + folder + "\"\n");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
			string[] archives = { "Weapons_00000001.dArchive", "Weap_00000002.dArchive", "Maps.dArchive" };
			foreach (string archive in archives)
				File.WriteAllText(Path.Combine(root, archive), archive);

			using (var extractor = new OffEX())
			{
				extractor.Show();
				var add = (ToolStripButton)Field(extractor, "uResBtn");
				WhenOpen(f => f.GetType().Name == "DialogForm", dialog =>
				{
					dialog.Controls.OfType<ComboBox>().First(box => box.Text == "").Text = string.Join(" ", archives.Select(a => "\"" + Path.Combine(root, a) + "\""));
					dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
				});
				add.PerformClick();
				Assert.Equal(new[] { "Weap", "Weapons" }, extractor.FileList.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
				Assert.True(add.Available);

				// The folder mode, as a click on its menu item sets it.
				((ToolStripMenuItem)Field(extractor, "dArchive")).Checked = true;
				Call(extractor, "fillDirCheck", null, EventArgs.Empty);
				WhenOpen(f => f.GetType().Name == "DialogForm", dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
				add.PerformClick();
				Assert.True(add.Available);
			}
		}

		[Fact]
		public void HoveringTheAboutButtonShowsTheAboutBoxInPlaceOfTheWindowUntilItCloses()
		{
			bool? windowShown = null;
			Form shown = null;
			using (var form = new MainForm())
			{
				form.Show();
				WhenOpen(f => f.Modal, box =>
				{
					shown = box;
					windowShown = form.Visible;
					box.Close();
				});
				typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(form, "browseButton"), new object[] { EventArgs.Empty });
				Assert.IsType<about>(shown);
				Assert.False(windowShown);
				Assert.True(form.Visible);
			}
		}

		[Fact]
		public void ClosingTheMainWindowDisposesTheTrayIcons()
		{
			var form = new MainForm();
			form.Show();
			Application.DoEvents();
			Assert.NotNull(form.NotifyUp.Icon);
			Assert.NotNull(form.NotifyList.Icon);
			form.Close();
			Assert.Null(form.NotifyUp);
			Assert.Null(form.NotifyList);
		}
	}
}
