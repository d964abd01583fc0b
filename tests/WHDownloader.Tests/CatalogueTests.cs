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

		[Fact]
		public void ChoosingAListLoadsItsCatalogue()
		{
			// The list named by hidden text 13793 is stored as hidden text 12416 + 19555 beside the program.
			WriteEncrypted(Base + T(12416) + T(19555), "<r>" +
				Entry("one.bin", "1.5", "http://files.example/one.bin", "cat", "Package one", "KB1") +
				Entry("two.bin", "2", "http://files.example/two.bin", "cat", "Package two", "KB2") + "</r>");
			string list = T(13793);
			// A package is on disk where the loader looks for it: folder, list, category and name joined by the hidden separators.
			File.WriteAllText(download + T(5866) + T(6229) + list + T(5866) + "cat" + T(5866) + "two.bin" + T(6) + "two.bin", "x");
			using (var form = new MainForm())
			{
				form.Show();
				form.loadLists.Items.Add(list);
				form.loadLists.SelectedItem = list;
				Application.DoEvents();
				// Row 0 of MainList is the status row that FinishLoad labels.
				Assert.Equal(new[] { "Package one" }, form.MainList.Items.Cast<ListViewItem>().Skip(1).Select(i => i.Text));
				Assert.Equal(new[] { "Package two" }, form.UpsDown.Items.Cast<ListViewItem>().Select(i => i.Text));
				Assert.Same(form.UpsDown.Groups[0], form.UpsDown.Items[0].Group);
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
