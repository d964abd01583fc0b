using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static WHDownloader.Tests.StartTests;

namespace WHDownloader.Tests
{
	// Downloads of checked catalogue rows through btnWork (OnWorkClicked, Downloader.Download) from the file-server
	// stand-in, plain HTTP on files.example:8081.
	public class DownloadTests : IDisposable
	{
		private readonly string root = Path.Combine(Path.GetTempPath(), "whd-download") + "/";
		private readonly string list = T(13793);
		private readonly byte[] one = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
		private readonly byte[] two = Enumerable.Range(0, 200000).Select(i => (byte)(i * 7)).ToArray();
		private Action partial;

		public DownloadTests()
		{
			if (Directory.Exists(root))
				Directory.Delete(root, true);
			Directory.CreateDirectory(root + "site");
			Directory.CreateDirectory(root + "dl" + T(5866));
			Directory.CreateDirectory(root + "temp");
			File.WriteAllBytes(root + "site/one.bin", one);
			File.WriteAllBytes(root + "site/two.bin", two);
			// The Temp folder the program writes its archiver into comes from the environment variable it names.
			Environment.SetEnvironmentVariable(T(5857), root + "temp/");
			File.WriteAllLines(SettingsFile, new[] { Line(28111, root + "dl" + T(5866)), Line(28084, false) });
			CatalogueTests.WriteEncrypted(AppDomain.CurrentDomain.BaseDirectory + T(12416) + T(19555), "<r>" +
				CatalogueTests.Entry("one.bin", "1", "http://files.example:8081/one.bin", "cat", "Package one", "KB1") +
				CatalogueTests.Entry("two.bin", "2", "http://files.example:8081/two.bin", "cat", "Package two", "KB2") +
				CatalogueTests.Entry("gone.bin", "3", "http://files.example:8081/gone.bin", "cat", "Package gone", "KB3") + "</r>");
		}

		private Downloader downloader;

		public void Dispose()
		{
			downloader?.Dispose();
			File.Delete(SettingsFile);
		}

		// Where the list loader looks for a package's file.
		private string Target(string name) => root + "dl" + T(5866) + T(6229) + list + T(5866) + "cat" + T(5866) + name + T(6) + name;

		// Loads the list, checks the named rows and clicks the work button; returns once the download has ended.
		private MainForm Download(Action<Downloader> started, params string[] rows)
		{
			var form = new MainForm();
			// The downloader finds the main window by a hidden name; the designer's name is the real text.
			form.Name = T(1226);
			form.Show();
			form.loadLists.Items.Add(list);
			form.loadLists.SelectedItem = list;
			Application.DoEvents();
			partial?.Invoke();
			// The work button takes the download caption when the Downloads tab is clicked; it is shown already, so
			// another tab first.
			ClickTab(form, form.tabPage2, 19197);
			ClickTab(form, form.tabPage1, 15232);
			foreach (ListViewItem row in form.MainList.Items)
				row.Checked = rows.Contains(row.Text);
			form.btnWork.PerformClick();
			downloader = form.ActiveDownloader;
			started?.Invoke(downloader);
			// The downloader's threads touch the windows: a modal message loop runs until they have ended.
			using (var wait = new Form { ShowInTaskbar = false, Opacity = 0 })
			using (var poll = new System.Windows.Forms.Timer { Interval = 10 })
			{
				poll.Tick += (sender, e) =>
				{
					var cancel = (Thread)typeof(Downloader).GetField("thrCancel").GetValue(form.ActiveDownloader);
					if (form.thrDownload?.IsAlive != true && !(cancel?.IsAlive ?? false))
						wait.Close();
				};
				poll.Start();
				wait.ShowDialog();
			}
			return form;
		}

		[Fact]
		public void TheCheckedRowsAreDownloadedWhole()
		{
			using (FileServer.Start(root + "site", 8081, false))
			using (MainForm form = Download(null, "Package one", "Package two"))
			{
				Assert.Equal(one, File.ReadAllBytes(Target("one.bin")));
				Assert.Equal(two, File.ReadAllBytes(Target("two.bin")));
				Assert.Equal(T(7694), form.Notify.BalloonTipText);
				Assert.False(form.isDown);
				Assert.True(form.Visible);
			}
		}

		[Fact]
		public void AFilePartlyOnDiskIsResumed()
		{
			// The part on disk (left by a cancelled run after the list was loaded) differs from the server's
			// start, so a fresh download would not keep it.
			byte[] part = Enumerable.Repeat((byte)255, 100000).ToArray();
			partial = () => File.WriteAllBytes(Target("one.bin"), part);
			using (FileServer.Start(root + "site", 8081, false))
			using (Download(null, "Package one"))
				Assert.Equal(part.Concat(one.Skip(100000)), File.ReadAllBytes(Target("one.bin")));
		}

		[Fact]
		public void AnAddressThatAnswers404EndsInTheBrokenLinkNotice()
		{
			using (FileServer.Start(root + "site", 8081, false))
			using (MainForm form = Download(null, "Package gone", "Package two"))
			{
				Assert.Equal(T(7584), form.Notify.BalloonTipText);
				Assert.False(File.Exists(Target("gone.bin")));
				Assert.Equal(two, File.ReadAllBytes(Target("two.bin")));
			}
		}

		[Fact]
		public void CancelStopsTheTransferAndCleansUp()
		{
			File.WriteAllBytes(root + "site/one.bin", new byte[60000000]);
			using (FileServer.Start(root + "site", 8081, false))
			// Cancel (the window's Cancel button) at the first progress shown.
			using (MainForm form = Download(downloader => Field<Label>(downloader, "label3").TextChanged += (sender, e) =>
			{
				if (!downloader.Session.CancelD)
					typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Button>(downloader, "Button1"), new object[] { EventArgs.Empty });
			}, "Package one"))
			{
				Assert.True(new FileInfo(Target("one.bin")).Length < 60000000);
				Assert.False(form.isDown);
				Assert.False(form.busy);
				Assert.Equal(T(5978), form.btnWork.Text);
				Assert.False(File.Exists(form.SzPath));
			}
		}

		private static T Field<T>(Downloader downloader, string name) => (T)typeof(Downloader).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(downloader);
	}
}
