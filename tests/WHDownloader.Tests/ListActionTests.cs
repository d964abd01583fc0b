using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static WHDownloader.Tests.CatalogueTests;
using static WHDownloader.Tests.StartTests;

namespace WHDownloader.Tests
{
	// A loaded list: "Package one" to download; "Package two" and "Package three" on disk (UpsDown); in the list's
	// folder a file no package names (UpsSupList), named by the pattern token RefreshDownloadList lists (UpsDown too).
	public class ListActionTests : IDisposable
	{
		private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
		private readonly string download = Path.Combine(Path.GetTempPath(), "whd-actions") + "/";
		private readonly string list = T(13793);

		public ListActionTests()
		{
			if (Directory.Exists(download))
				Directory.Delete(download, true);
			Directory.CreateDirectory(download + T(5866));
			Directory.CreateDirectory(download + T(5866) + T(6229) + list + "/old");
			File.WriteAllLines(SettingsFile, new[] { Line(28111, download + T(5866)), Line(28084, false) });
			WriteEncrypted(Base + T(12416) + T(19555), "<r>" +
				Entry("one.bin", "1.5", "http://files.example/one.bin", "cat", "Package one", "KB1") +
				Entry("two.bin", "1.5", "http://files.example/two.bin", "cat", "Package two", "KB2") +
				Entry("three.bin", "2", "http://files.example/three.bin", "cat", "Package three", "KB3") + "</r>");
			File.WriteAllText(OnDisk("two.bin"), "x");
			File.WriteAllText(OnDisk("three.bin"), "x");
			File.WriteAllText(Superseded, "x");
		}

		public void Dispose() => File.Delete(SettingsFile);

		// Where the loader looks for a package: folder, list, category and name joined by the hidden separators.
		private string OnDisk(string name) => download + T(5866) + T(6229) + list + T(5866) + "cat" + T(5866) + name + T(6) + name;

		private string Superseded => download + T(5866) + T(6229) + list + "/old/" + T(9388);

		internal static MainForm Loaded(string list)
		{
			var form = new MainForm();
			form.Show();
			form.loadLists.Items.Add(list);
			form.loadLists.SelectedItem = list;
			Application.DoEvents();
			return form;
		}

		// The tab's mouse-up handler: the page left (selectedPage) is named by its token, as the code compares it.
		internal static void OnTab(MainForm form, TabPage page, int name)
		{
			page.Name = T(name);
			form.selectedPage = page;
			Call(form, "HandleMouseClick", form.tabLayout, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}

		internal static void Click(MainForm form, string item) =>
			((ToolStripItem)typeof(MainForm).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();

		internal static void Wait(Thread thread)
		{
			while (thread.IsAlive)
				Application.DoEvents();
		}

		private static string[] Texts(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

		[Fact]
		public void CheckDropsTheSupersededRowsAndUnlocksTheWindow()
		{
			using (var form = Loaded(list))
			{
				Assert.Equal(new[] { "Package two", "Package three", T(9388) }, Texts(form.UpsDown));
				Assert.Equal(new[] { T(9388) }, Texts(form.UpsSupList));
				OnTab(form, form.tabPage2, 19197);
				Assert.Equal(T(16407), form.btnWork.Text);
				form.btnWork.PerformClick();
				Wait(form.thrSuperseded);
				Assert.Equal(new[] { "Package two", "Package three" }, Texts(form.UpsDown));
				Assert.True(form.btnWork.Visible && form.tabLayout.Enabled && form.info.Enabled && form.colex.Enabled && form.MaximizeBox);
				Assert.False(form.busy);
			}
		}
	}
}
