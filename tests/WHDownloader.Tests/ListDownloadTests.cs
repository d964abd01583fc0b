using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WHDownloader.Tests
{
	// Down_Lists fetches 15 archives from https://files.example (the file-server stand-in on 443) and unpacks their
	// Data.xml/<name>.duser files into <current folder>/Data. Its "Data\\Data.xml" paths need MONO_IOMAP=all
	// (test.runsettings sets it).
	public class ListDownloadTests : IDisposable
	{
		private static readonly string[] Served =
		{
			"Data/Data.xml", "Data/Secondary.xml", "Data/UpdaterVersion.ini", "Data/QuestionData.xml",
			"Data/ExplanationDisable.txt", "Data/ExplanationForWinRAR.txt", "Data/ExplanationFast.txt",
			"Data/ExplanationForPhotoViewer.txt", "Data/ExplanationForPDFViewer.txt", "Data/WinHelpcache.dll",
			"WinHelpPlugins/WinHelpUpdates.dll", "Themes/Dark-Blue.xml", "Themes/SkyBlue.xml", "Themes/Black.xml", "Themes/White.xml"
		};

		private readonly string root = Path.Combine(Path.GetTempPath(), "whd-lists");
		private readonly string before = Environment.CurrentDirectory;

		public ListDownloadTests()
		{
			if (Directory.Exists(root)) Directory.Delete(root, true);
			Directory.CreateDirectory(root + "/work");
			Environment.CurrentDirectory = root + "/work";
			File.WriteAllLines(StartTests.SettingsFile, new[] { StartTests.Line(28084, false) });
			// Each archive holds one list, named by a token, and one other data file.
			for (int i = 0; i < Served.Length; i++)
			{
				string file = root + "/site/WinHelp/" + Served[i];
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				using (var zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
				{
					zip.CreateEntry("Data.xml/" + StartTests.T(30201 + i) + ".duser");
					zip.CreateEntry(Path.GetFileName(file) + ".dat");
				}
			}
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = before;
			File.Delete(StartTests.SettingsFile);
		}

		// Hovering cancelButton runs FetchLists, which starts Down_Lists on a thread.
		private static MainForm FetchLists()
		{
			var form = new MainForm();
			// SelectTab(R15232) names the first page; the designer's name is the real text, the stand-in gives the token.
			form.tabPage1.Name = StartTests.T(15232);
			form.Show();
			Button button = (Button)typeof(MainForm).GetField("cancelButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
			typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
			while (form.thrDownload.IsAlive)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			return form;
		}

		[Fact]
		public void HoveringTheButtonFetchesAndUnpacksTheLists()
		{
			using (FileServer.Start(root + "/site", 443, true))
			using (MainForm form = FetchLists())
			{
				string[] names = Enumerable.Range(30201, 15).Select(StartTests.T).ToArray();
				Assert.Equal(names, form.loadLists.Items.Cast<string>().OrderBy(n => n));
				Assert.True(form.loadLists.Enabled);
				Assert.Contains("15", form.tabPage4.Text);
				Assert.Equal(names.Select(n => n + ".duser"), Directory.GetFiles(root + "/work/Data/Data.xml").Select(Path.GetFileName).OrderBy(n => n));
				Assert.True(File.Exists(root + "/work/Data/White.xml.dat"));
				Assert.False(form.ProgressBar.Visible);
			}
		}

		[Fact]
		public void AFolderThatCannotBeMadeEndsInAnErrorBox()
		{
			Directory.CreateDirectory(root + "/work/Data");
			File.WriteAllText(root + "/work/Data/Data.xml", "x");
			using (var form = new MainForm())
			{
				form.Show();
				Assert.Equal(1, MessageBoxWatcher.ClosingEach(() => CatalogueTests.Call(form, "Down_Lists")));
			}
		}

		[Fact]
		public void AFileTheServerLacksIsSkippedAndTheRestArrive()
		{
			File.Delete(root + "/site/WinHelp/Themes/SkyBlue.xml");
			using (FileServer.Start(root + "/site", 443, true))
			using (MainForm form = FetchLists())
			{
				Assert.Equal(14, form.loadLists.Items.Count);
				Assert.DoesNotContain(StartTests.T(30213), form.loadLists.Items.Cast<string>());
				Assert.Contains(StartTests.T(30215), form.loadLists.Items.Cast<string>());
				Assert.Equal(14, Directory.GetFiles(root + "/work/Data/Data.xml").Length);
			}
		}
	}
}
