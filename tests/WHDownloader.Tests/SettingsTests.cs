using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static WHDownloader.Tests.StartTests;

namespace WHDownloader.Tests
{
	public class SettingsTests : IDisposable
	{
		static readonly string Folder = Path.Combine(Path.GetTempPath(), "whd-settings") + "/";

		// The sixteen settings lines in the order the program writes them, each under the key the reader looks for.
		static readonly string[] Lines =
		{
			Line(28111, Folder + T(5866)), Line(28136, "msp"), Line(28165, false), Line(28186, "en"), Line(28213, false),
			Line(28242, false), Line(28265, false), Line(28282, "old.proxy"), Line(28297, 80), Line(28306, true),
			Line(28341, "user"), Line(28358, "secret"), Line(28375, 10000), Line(28084, false), Line(28396, 0), Line(28435, 1)
		};

		public SettingsTests()
		{
			Directory.CreateDirectory(Folder + T(5866));
			File.WriteAllLines(SettingsFile, Lines);
		}

		public void Dispose() => File.Delete(SettingsFile);

		static object Field(MainForm form, string name) =>
			typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

		// Runs act on the first window other than a MainForm (and other than except) that opens on this thread: the
		// program's modal dialogs.
		static void WhenOpen(Action<Form> act, Form except = null)
		{
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
					if (!(form is MainForm) && form != except && form.Modal && !form.InvokeRequired)
					{
						timer.Stop();
						act(form);
						return;
					}
			};
			timer.Start();
		}

		static void Press(Form form, string text)
		{
			foreach (Control control in form.Controls)
				if (control is Button button && button.Text == text)
					button.PerformClick();
		}

		static void TypeTimeout(MainForm form, string text)
		{
			WhenOpen(box =>
			{
				foreach (Control control in box.Controls)
					if (control is TextBox) control.Text = text;
				Press(box, "OK");
			});
			((ToolStripMenuItem)Field(form, "hiddenOpenItem")).PerformClick();
		}

		[Fact]
		public void HoveringTheFolderButtonSetsTheFolderAndItsLine()
		{
			using (var form = new MainForm())
			{
				WhenOpen(dialog => Press(dialog, "OK"));
				typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(Field(form, "actionButton"), new object[] { EventArgs.Empty });
				string chosen = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + T(5866);
				Assert.Equal(chosen, form.DPath);
				Assert.Equal(chosen, form.DLocation.Text);
				Assert.Equal(T(20302) + chosen, File.ReadAllLines(SettingsFile)[0]);
			}
		}

		[Fact]
		public void TheTimeoutBoxRewritesTheTimeoutLine()
		{
			using (var form = new MainForm())
			{
				TypeTimeout(form, "30000");
				Assert.Equal(30000, form.tmout);
				string[] lines = File.ReadAllLines(SettingsFile);
				Assert.Equal(T(20537) + 30000, lines[12]);
				Assert.Equal(Lines[13], lines[13]);
			}
		}

		[Fact]
		public void ANonNumericTimeoutIsRefused()
		{
			using (var form = new MainForm())
			{
				string message = null;
				WhenOpen(box =>
				{
					foreach (Control control in box.Controls)
						if (control is TextBox) control.Text = "abc";
					WhenOpen(refusal => { message = refusal.Text; refusal.Close(); }, box);
					Press(box, "OK");
				});
				((ToolStripMenuItem)Field(form, "hiddenOpenItem")).PerformClick();
				Assert.Equal(T(24274), message);
				Assert.Equal(10000, form.tmout);
				Assert.Equal(Lines, File.ReadAllLines(SettingsFile));
			}
		}

		[Fact]
		public void TheProxyDialogShowsTheSavedValuesAndWritesItsLinesOnClosing()
		{
			using (var form = new MainForm())
			{
				form.Show();
				WhenOpen(dialog =>
				{
					var proxy = (Proxy)dialog;
					proxy.checkUseProxy.Checked = true;
					proxy.textboxProxyURL.Text = "proxy.test";
					proxy.textboxProxyPort.Text = "3128";
					proxy.Alloc.Value = 250;
					proxy.Close();
				});
				((ToolStripMenuItem)Field(form, "mspMenuItem")).PerformClick();
				string[] lines = File.ReadAllLines(SettingsFile);
				Assert.Equal(T(20302) + Folder + T(5866), lines[0]);
				Assert.Equal(T(20481) + true, lines[6]);
				Assert.Equal(T(11542) + "proxy.test", lines[7]);
				Assert.Equal(T(11578) + "3128", lines[8]);
				// The boxes it did not touch kept the saved values, which the dialog showed on opening.
				Assert.Equal(T(11559) + "user", lines[10]);
				Assert.Equal(T(11589) + "secret", lines[11]);
				Assert.Equal(T(11608) + 250, lines[14]);
			}
		}
	}
}
