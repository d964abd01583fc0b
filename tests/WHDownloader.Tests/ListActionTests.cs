using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ListViewGroupCollapse;
using Xunit;
using static WHDownloader.Tests.CatalogueTests;
using static WHDownloader.Tests.StartTests;

namespace WHDownloader.Tests
{
	// A loaded list: "Package one" to download; "Package two" (1.5) and "Package three" (2) on disk (UpsDown). In the
	// list's folder two files no package names (UpsSupList); one is named by the pattern token RefreshDownloadList
	// lists, so it is in UpsDown too.
	public abstract class LoadedList : IDisposable
	{
		private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
		private readonly string download = Path.Combine(Path.GetTempPath(), "whd-actions") + "/";
		protected readonly string ListFile = Base + T(12384) + "/a/" + T(12407);
		protected readonly MainForm Form;

		protected LoadedList()
		{
			if (Directory.Exists(download))
				Directory.Delete(download, true);
			Directory.CreateDirectory(download + T(5866));
			Directory.CreateDirectory(Folder + "/old");
			Directory.CreateDirectory(Path.GetDirectoryName(ListFile));
			File.WriteAllLines(SettingsFile, new[] { Line(28111, download + T(5866)), Line(28084, false) });
			WriteEncrypted(Base + T(12416) + T(19555), "<r>" +
				Entry("one.bin", "1.5", "http://files.example/one.bin", "cat", "Package one", "KB1") +
				Entry("two.bin", "1.5", "http://files.example/two.bin", "cat", "Package two", "KB2") +
				Entry("three.bin", "2", "http://files.example/three.bin", "cat", "Package three", "KB3") + "</r>");
			foreach (string file in new[] { OnDisk("two.bin"), OnDisk("three.bin"), Folder + "/old/" + T(9388), Folder + "/old/old.bin", ListFile })
				File.WriteAllText(file, "x");
			Form = new MainForm();
			Form.Show();
			Form.loadLists.Items.Add(T(13793));
			Form.loadLists.SelectedItem = T(13793);
			Application.DoEvents();
		}

		public void Dispose()
		{
			Form.Dispose();
			File.Delete(SettingsFile);
			Directory.Delete(Base + T(12384), true);
		}

		private string Folder => download + T(5866) + T(6229) + T(13793);

		// Where the loader looks for a package: folder, list, category and name joined by the hidden separators.
		protected string OnDisk(string name) => Folder + T(5866) + "cat" + T(5866) + name + T(6) + name;

		protected void OnTab(TabPage page, int name) => ClickTab(Form, page, name);

		// Clicks a menu entry as the user does, typing input into an input box and pressing OK on each message box;
		// gives the number of message boxes.
		protected int Click(string item, string input = "")
		{
			int boxes = 0;
			using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal && !f.InvokeRequired).ToList())
					{
						TextBox box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
						if (box != null)
							box.Text = input;
						else
							boxes++;
						(box != null ? dialog.AcceptButton : dialog.Controls.OfType<Button>().First(b => b.Text == "OK")).PerformClick();
					}
				};
				timer.Start();
				((ToolStripItem)typeof(MainForm).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form)).PerformClick();
			}
			return boxes;
		}

		// Runs the window's messages only while the thread waits (on its Invokes): it also sets controls itself, which
		// under Mono must not run beside the window's own painting.
		protected static void Wait(Thread thread)
		{
			for (DateTime end = DateTime.Now.AddSeconds(20); thread.IsAlive && DateTime.Now < end;)
				if ((thread.ThreadState & ThreadState.WaitSleepJoin) != 0)
					Application.DoEvents();
				else
					thread.Join(1);
		}

		protected static string[] Texts(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
	}

	public class SupersededCheckTests : LoadedList
	{
		[Fact]
		public void CheckDropsTheSupersededRowsAndUnlocksTheWindow()
		{
			Assert.Equal(new[] { "Package two", "Package three", T(9388) }, Texts(Form.UpsDown));
			OnTab(Form.tabPage2, 19197);
			Assert.Equal(T(16407), Form.btnWork.Text);
			Form.btnWork.PerformClick();
			Wait(Form.thrSuperseded);
			Assert.Equal(new[] { "Package two", "Package three" }, Texts(Form.UpsDown));
			Assert.Equal(new[] { T(9388), "old.bin" }, Texts(Form.UpsSupList));
			Assert.True(Form.btnWork.Visible && Form.tabLayout.Enabled && Form.info.Enabled && Form.colex.Enabled && Form.MaximizeBox && Form.MinimizeBox);
			Assert.Equal(Cursors.Default, Form.Cursor);
			Assert.False(Form.busy);
		}
	}

	public class ListMenuTests : LoadedList
	{
		[Fact]
		public void DeleteRemovesExactlyTheCheckedFilesAndRows()
		{
			OnTab(Form.tabPage2, 19197);
			Form.UpsDown.Items[0].Checked = true;
			Assert.Equal(1, Click("cancelRemoveItem"));
			Wait(Form.thrDelete);
			Assert.Equal(new[] { "Package three", T(9388) }, Texts(Form.UpsDown));
			Assert.False(File.Exists(OnDisk("two.bin")));
			Assert.True(File.Exists(OnDisk("three.bin")));
			Assert.True(Form.tabLayout.Visible && Form.info.Visible);
		}

		[Fact]
		public void DeleteWithNothingCheckedWarnsAndKeepsTheFiles()
		{
			Assert.Equal(1, Click("cancelRemoveItem"));
			Assert.Equal(3, Form.UpsDown.Items.Count);
			Assert.True(File.Exists(OnDisk("two.bin")));
		}

		[Fact]
		public void DeleteSupersededRemovesTheCheckedFileAndRow()
		{
			string old = Form.UpsSupList.Items[1].SubItems[8].Text;
			Form.UpsSupList.Items[1].Checked = true;
			Assert.Equal(1, Click("selectInvertItem"));
			Wait(Form.thrDelete);
			Assert.Equal(new[] { T(9388) }, Texts(Form.UpsSupList));
			Assert.False(File.Exists(old));
		}

		[Fact]
		public void ToggleChecksTheSelectedRowsGroup()
		{
			OnTab(Form.tabPage2, 19197);
			Form.UpsDown.Items[1].Selected = true;
			Click("cancelOpenItem");
			Wait(Form.thrSelect);
			Assert.All(Form.UpsDown.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
		}
	}

	public class OptionsMenuTests : LoadedList
	{
		[Fact]
		public void InvertFlipsTheChecksOnTheCurrentTab()
		{
			// Straight after the load, the current tab is the first one, as the load left it.
			Click("supersededCopyItem");
			Wait(Form.thrSelect);
			Assert.All(Form.MainList.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
			OnTab(Form.tabPage2, 19197);
			Form.UpsDown.Items[0].Checked = true;
			Click("supersededCopyItem");
			Wait(Form.thrSelect);
			Assert.Equal(new[] { false, true, true }, Form.UpsDown.Items.Cast<ListViewItem>().Select(i => i.Checked));
		}

		[Fact]
		public void FilterChecksAndGreysTheMatchingRows()
		{
			OnTab(Form.tabPage2, 19197);
			Assert.Equal(0, Click("supersededSelectItem", "three"));
			Assert.Equal(new[] { "Package three" }, Form.UpsDown.CheckedItems.Cast<ListViewItem>().Select(i => i.Text));
			Assert.Equal(System.Drawing.Color.Gray, Form.UpsDown.Items[1].ForeColor);
			Click("supersededSelectItem", "Two");
			Assert.Equal(new[] { "Package two", "Package three" }, Form.UpsDown.CheckedItems.Cast<ListViewItem>().Select(i => i.Text));
		}

		[Fact]
		public void CollapseByTabCollapsesAndExpandsTheTabsList()
		{
			OnTab(Form.tabPage3, 19214);
			Click("supersededDeleteItem");
			Assert.Equal(ListViewGroupState.Collapsed, Form.UpsSupList.CollapsedState);
			Click("supersededDeleteItem");
			Assert.Equal(ListViewGroupState.Expanded, Form.UpsSupList.CollapsedState);
		}

		[Fact]
		public void NewerClearsTheListsAndRefillsTheChooser()
		{
			Form.tabPage1.Name = T(15232);
			Form.loadLists.Items.Add("stale");
			Assert.Equal(0, Click("supersededRenameItem"));
			Assert.Empty(Form.UpsDown.Items);
			Assert.Empty(Form.UpsSupList.Items);
			Assert.Equal(new object[] { T(12407) }, Form.loadLists.Items.Cast<object>());
		}

		[Fact]
		public void ListFilesMenuDeletesTheCheckedListFile()
		{
			OnTab(Form.tabPage4, 19276);
			Form.UpsList.Items[0].Checked = true;
			Assert.Equal(1, Click("supersededOpenItem"));
			Assert.False(File.Exists(ListFile));
			Assert.Empty(Form.UpsList.Items);
		}
	}

	public class SortAndCountTests : LoadedList
	{
		[Fact]
		public void SortOrderFlipsOnASecondClickAlsoAfterAnotherListWasSorted()
		{
			MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);
			OnTab(Form.tabPage2, 19197);
			click.Invoke(Form.UpsDown, new object[] { new ColumnClickEventArgs(0) });
			Assert.Equal(new[] { "Package three", "Package two", T(9388) }, Texts(Form.UpsDown));
			click.Invoke(Form.UpsDown, new object[] { new ColumnClickEventArgs(0) });
			Assert.Equal(new[] { T(9388), "Package two", "Package three" }, Texts(Form.UpsDown));
			OnTab(Form.tabPage3, 19214);
			click.Invoke(Form.UpsSupList, new object[] { new ColumnClickEventArgs(0) });
			OnTab(Form.tabPage2, 19197);
			click.Invoke(Form.UpsDown, new object[] { new ColumnClickEventArgs(0) });
			Assert.Equal(new[] { "Package three", "Package two", T(9388) }, Texts(Form.UpsDown));
		}

		[Fact]
		public void HeaderCountsTheCheckedRowsAndTheirSizes()
		{
			Form.UpsDown.Items[0].Checked = true;
			Form.UpsDown.Items[1].Checked = true;
			Assert.Equal(T(9224) + 2 + T(6282) + 3 + T(15114) + Downloader.ToSizeString(Math.Round(1.5 + 2)), Form.UpsDown.Columns[0].Text);
			Form.UpsDown.Items[0].Checked = false;
			Form.UpsDown.Items[1].Checked = false;
			Assert.Equal(T(9224) + 3 + T(433), Form.UpsDown.Columns[0].Text);
		}
	}
}
