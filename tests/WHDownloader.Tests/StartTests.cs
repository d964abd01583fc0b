using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WHDownloader.Tests
{
	public class StartTests : IDisposable
	{
		// The hidden-text stand-in names every text "s" + id in seven digits.
		internal static string T(int id) => "s" + id.ToString("D7");

		internal static readonly string SettingsFile = AppDomain.CurrentDomain.BaseDirectory + T(11369);

		// A settings line as the constructor reads it: key, separator, value.
		internal static string Line(int key, object value) => T(key) + T(15404) + value;

		// A click on a tab: the page becomes the selected one (OnTabChanged), then the tab's mouse-up handler acts on it.
		// The page is named by its token, as the handler compares it.
		internal static void ClickTab(MainForm form, TabPage page, int name)
		{
			page.Name = T(name);
			form.tabLayout.SelectedTab = page;
			CatalogueTests.Call(form, "OnTabLayoutMouseUp", form.tabLayout, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}

		public StartTests() => File.Delete(SettingsFile);

		public void Dispose() => File.Delete(SettingsFile);

		[Fact]
		public void StartWritesTheSettingsFileAndShowsTheFourLists()
		{
			using (var form = new MainForm())
			{
				form.Show();
				Application.DoEvents();
				Assert.True(File.Exists(SettingsFile));
				Assert.Equal(T(20302) + AppDomain.CurrentDomain.BaseDirectory + T(5866), File.ReadAllLines(SettingsFile)[0]);
				Assert.Equal(4, form.tabLayout.TabPages.Count);
				Assert.Same(form.MainList, form.tabPage1.Controls[0]);
				Assert.Same(form.UpsDown, form.tabPage2.Controls[0]);
				Assert.Same(form.UpsSupList, form.tabPage3.Controls[0]);
				Assert.Same(form.UpsList, form.tabPage4.Controls[0]);
			}
		}

		[Fact]
		public void SettingsFileLinesSetTheFields()
		{
			string folder = Path.Combine(Path.GetTempPath(), "whd-start") + "/";
			Directory.CreateDirectory(folder + T(5866));
			File.WriteAllLines(SettingsFile, new[]
			{
				Line(28111, folder + T(5866)), Line(28375, 4321), Line(28084, false), Line(28396, 7), Line(28435, 3),
				Line(28265, true), Line(28282, "proxy.local"), Line(28297, 8080), Line(28341, "user")
			});
			using (var form = new MainForm())
			{
				Assert.Equal(folder + T(5866), form.DPath);
				Assert.Equal(form.DPath, form.DLocation.Text);
				Assert.Equal(4321, form.tmout);
				Assert.False(form.mstance);
				Assert.Equal(7, form.throttle);
				Assert.Equal(3, form.chunk);
				Assert.True(form.useproxy);
				Assert.Equal("proxy.local", form.address);
				Assert.Equal("8080", form.port);
				Assert.Equal("user", form.username);
			}
		}

		[Fact]
		public void MissingDownloadFolderFallsBackToTheProgramFolder()
		{
			File.WriteAllLines(SettingsFile, new[] { Line(28111, "/no/such/folder"), Line(28084, false) });
			using (var form = new MainForm())
			{
				string repaired = AppDomain.CurrentDomain.BaseDirectory + T(5866);
				Assert.Equal(repaired, form.DPath);
				Assert.Equal(T(20302) + repaired, File.ReadAllLines(SettingsFile)[0]);
			}
		}
	}
}
