using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static WHDownloader.Tests.StartTests;

namespace WHDownloader.Tests
{
	public class CatalogueTests : IDisposable
	{
		private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
		private readonly string download = Path.Combine(Path.GetTempPath(), "whd-catalogue") + "/";

		public CatalogueTests()
		{
			if (Directory.Exists(download))
				Directory.Delete(download, true);
			Directory.CreateDirectory(download + T(5866));
			File.WriteAllLines(SettingsFile, new[] { Line(28111, download + T(5866)), Line(28084, false) });
		}

		public void Dispose() => File.Delete(SettingsFile);

		// A catalogue entry: its fields are elements named by the hidden element names, the key last.
		internal static string Entry(string name, string size, string link, string category, string display, string key) =>
			$"<{T(15723)} {T(10669)}=\"a\"><{T(15782)}>{name}</{T(15782)}><{T(15741)}>{size}</{T(15741)}><{T(15750)}>{link}</{T(15750)}>" +
			$"<{T(15798)}>{category}</{T(15798)}><{T(15759)}>{display}</{T(15759)}><{T(15791)}>{key}</{T(15791)}></{T(15723)}>";

		// Encrypts text as the program's lists are stored: DES, key and IV the bytes of hidden text 30060.
		internal static void WriteEncrypted(string path, string text)
		{
			var des = new DESCryptoServiceProvider();
			des.Key = des.IV = Encoding.UTF8.GetBytes(T(30060));
			using (var file = File.Create(path))
			using (var crypto = new CryptoStream(file, des.CreateEncryptor(), CryptoStreamMode.Write))
			{
				byte[] bytes = Encoding.UTF8.GetBytes(text);
				crypto.Write(bytes, 0, bytes.Length);
			}
		}

		internal static object Call(object target, string method, params object[] args) =>
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

		// The list named by hidden text 13793 (stored as hidden text 12416 + 19555 beside the program): four packages,
		// the second on disk where the loader looks for it (folder, list, category and name joined by the hidden
		// separators). The list named by 13964 (stored as 12416 + 19590) holds one.
		private MainForm ShowLists()
		{
			WriteEncrypted(Base + T(12416) + T(19555), "<r>" +
				Entry("one.bin", "1", "http://files.example/one.bin", "cat", "Package one", "KB1") +
				Entry("two.bin", "2", "http://files.example/two.bin", "cat", "Package two", "KB2") +
				Entry("three.bin", "3", "http://files.example/three.bin", "cat", "Package three", "KB3") +
				Entry("four.bin", "4", "http://files.example/four.bin", "cat", "Package four", "KB4") + "</r>");
			WriteEncrypted(Base + T(12416) + T(19590), "<r>" + Entry("five.bin", "5", "http://files.example/five.bin", "cat", "Package five", "KB5") + "</r>");
			File.WriteAllText(download + T(5866) + T(6229) + T(13793) + T(5866) + "cat" + T(5866) + "two.bin" + T(6) + "two.bin", "x");
			var form = new MainForm();
			form.Show();
			form.loadLists.Items.AddRange(new object[] { T(13793), T(13964) });
			return form;
		}

		private static void Choose(MainForm form, string list)
		{
			form.loadLists.SelectedItem = list;
			Application.DoEvents();
		}

		// Row 0 of MainList is the loader's first row, built at the first field's end before any key is read.
		private static string[] Downloads(MainForm form) => form.MainList.Items.Cast<ListViewItem>().Skip(1).Select(i => i.Text).ToArray();

		[Fact]
		public void ChoosingListsInTurnLandsEachListsRowsAndThePackageOnDiskOnlyInUploads()
		{
			using (MainForm form = ShowLists())
			{
				void FirstListsRows()
				{
					Assert.Equal(new[] { "Package one", "Package three", "Package four" }, Downloads(form));
					Assert.Equal(new[] { "Package two" }, form.UpsDown.Items.Cast<ListViewItem>().Select(i => i.Text));
					Assert.Same(form.UpsDown.Groups[0], form.UpsDown.Items[0].Group);
				}
				Choose(form, T(13793));
				FirstListsRows();
				Choose(form, T(13964));
				Assert.Equal(new[] { "Package five" }, Downloads(form));
				Assert.Empty(form.UpsDown.Items);
				Choose(form, T(13793));
				FirstListsRows();
			}
		}

		[Fact]
		public void AnEntryNamedWithoutAnExtensionIsListedAndTheLoadGoesOn()
		{
			WriteEncrypted(Base + T(12416) + T(19555), "<r>" + Entry("readme", "1", "http://files.example/readme", "cat", "Package readme", "KB0") +
				Entry("one.bin", "1", "http://files.example/one.bin", "cat", "Package one", "KB1") + "</r>");
			using (var form = new MainForm())
			{
				form.Show();
				form.loadLists.Items.Add(T(13793));
				Assert.Equal(0, MessageBoxWatcher.ClosingEach(() => Choose(form, T(13793))));
				Assert.Equal(new[] { "Package readme", "Package one" }, Downloads(form));
			}
		}

		[Fact]
		public void CheckingEveryDownloadsRowTotalsTheSizesInTheHeader()
		{
			using (MainForm form = ShowLists())
			{
				Choose(form, T(13793));
				Assert.Equal(0, MessageBoxWatcher.ClosingEach(() =>
				{
					foreach (ListViewItem row in form.MainList.Items)
						row.Checked = true;
				}));
				Assert.Equal(T(9224) + 4 + T(6282) + 4 + T(15114) + Downloader.ToSizeString(1 + 3 + 4), form.MainList.Columns[0].Text);
			}
		}

		// With old updates on (settings key 28213), the refresh after a load takes the list folder's files the catalogue
		// does not name into UpsDown's first group, then drops that group's rows (the group named by hidden text 25068)
		// while the list's old-updates folder (24635) holds files.
		[Fact]
		public void WithOldUpdatesOnTheOldGroupsRowsLeaveOnceTheOldFolderHoldsFiles()
		{
			string folder = download + T(5866) + T(6229) + T(13793);
			File.WriteAllLines(SettingsFile, new[] { Line(28111, download + T(5866)), Line(28084, false), Line(28213, true) });
			WriteEncrypted(Base + T(12416) + T(19555), "<r>" + Entry("one.bin", "1", "http://files.example/one.bin", "cat", "Package one", "KB1") + "</r>");
			Directory.CreateDirectory(folder + "/sub");
			File.WriteAllText(folder + "/sub/" + T(9388), "x");
			Directory.CreateDirectory(folder + T(24635));
			File.WriteAllText(folder + T(24635) + "/old.bin", "x");
			using (var form = new MainForm())
			{
				form.Show();
				form.UpsDown.Groups[0].Name = T(25068);
				form.loadLists.Items.Add(T(13793));
				Assert.Equal(0, MessageBoxWatcher.ClosingEach(() => Choose(form, T(13793))));
				Assert.Equal(new[] { "Package one" }, Downloads(form));
				Assert.Empty(form.UpsDown.Items);
			}
		}

		[Fact]
		public void DecryptFileTextReadsAStoredListAndGivesNothingForAnotherFile()
		{
			string stored = Base + "stored.list", other = Base + "other.list";
			WriteEncrypted(stored, "<r>plain</r>");
			File.WriteAllText(other, "not encrypted at all");
			Assert.Equal("<r>plain</r>", typeof(MainForm).GetMethod("DecryptFileText", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { stored }));
			MessageBoxWatcher.ClosingEach(() =>
				Assert.Equal("", typeof(MainForm).GetMethod("DecryptFileText", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { other })));
		}
	}
}
