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

		// The change log's version check reads https://updates.example/downloader/version.txt (the file server on 443).
		[Theory]
		[InlineData(".1")]
		[InlineData("")]
		public void TheChangeLogTellsWhetherTheServedVersionIsNewer(string added)
		{
			string installed = typeof(MainForm).Assembly.GetName().Version.ToString(), served = installed + added;
			string site = Path.Combine(Path.GetTempPath(), "whd-version");
			Directory.CreateDirectory(site + "/downloader");
			File.WriteAllText(site + "/downloader/version.txt", served);
			string line5 = null, line6 = null;
			using (FileServer.Start(site, 443, true))
			using (var form = new MainForm())
			{
				DateTime giveUp = DateTime.Now.AddSeconds(20);
				form.Show();
				// Closed once its version check (its thread) has ended: the check sets the labels from that thread.
				WhenOpen(f => f is ChLog && (Field(f, "th") is System.Threading.Thread check && !check.IsAlive || DateTime.Now > giveUp), changeLog =>
				{
					line5 = ((Label)Field(changeLog, "Label5")).Text;
					Label label6 = (Label)Field(changeLog, "Label6");
					line6 = label6.Visible ? label6.Text : null;
					changeLog.Close();
				});
				((ToolStripMenuItem)Field(form, "listOpenItem")).PerformClick();
			}

			Assert.Equal(added != "" ? "New version " + served + " is available for download" : "Installed version: " + installed + " (up to date)", line5);
			Assert.Equal(added != "" ? "Installed version: " + installed : null, line6);
		}

		[Fact]
		public void ExtractUnpacksTheListedArchivesIntoTheChosenFolder()
		{
			string root = Path.Combine(Path.GetTempPath(), "whd-extract"), output = Path.Combine(root, "out");
			if (Directory.Exists(root))
				Directory.Delete(root, true);
			Directory.CreateDirectory(output);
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
