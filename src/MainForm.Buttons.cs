using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Singletons;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		private void ExportList(object sender, EventArgs e)
		{
			ActiveControl = DLocation;
			DisposeTrayIcons();
			// With no list selected, the hint goes both into the select button's tooltip and into
			// a message box, and nothing is exported.
			if (loadLists.SelectedItem == null)
			{
				toolTip.SetToolTip(selectButton, ResourceLookup.GetString(20131));
				MessageBox.Show(this, ResourceLookup.GetString(20131), ResourceLookup.GetString(20180));
				return;
			}
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
			saveDialog.Title = ResourceLookup.GetString(20213);
			// The suggested file name is the selected list's name plus a suffix from the
			// resources.
			saveDialog.FileName = loadLists.Text + ResourceLookup.GetString(20246);
			saveDialog.Filter = ResourceLookup.GetString(20255);
			saveDialog.RestoreDirectory = IntConstants.GetValue(11416) != 0;
			if ((int)saveDialog.ShowDialog() == IntConstants.GetValue(11420))
			{
				try
				{
					// The source path is built from the application folder, the list name and
					// resource parts, so it follows whichever list is selected.
					string text = AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(12416) + loadLists.Text + ResourceLookup.GetString(16655);
					// An existing target is deleted first, and any failure to delete it is
					// ignored. The write below then either replaces the file or reports the error.
					if (File.Exists(saveDialog.FileName))
					{
						try
						{
							File.Delete(saveDialog.FileName);
						}
						catch
						{
						}
					}
					try
					{
						// Only the decrypted text is written to the export, not the stored file as
						// it is. A failure here is shown in a message.
						File.WriteAllText(saveDialog.FileName, DecryptFileText(text));
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
					}
				}
				catch (Exception ex)
				{
					// This catches failures outside the inner write, such as building the path or
					// checking the target file.
					MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
				}
			}
		}

		private void ChooseDownloadFolder(object sender, EventArgs e)
		{
			try
			{
				ActiveControl = DLocation;
				DisposeTrayIcons();
				// File.Exists is turned into 0 or 1 and compared with a constant, so this test
				// decides whether the settings file is created here. A new StreamWriter replaces
				// any existing content.
				if ((File.Exists(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369)) ? 1 : 0) == IntConstants.GetValue(11424))
				{
					try
					{
						LogWriter = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369));
						LogWriter.WriteLine(ResourceLookup.GetString(20302) + AppDomain.CurrentDomain.BaseDirectory);
						LogWriter.WriteLine(ResourceLookup.GetString(20329) + AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(20360));
						LogWriter.WriteLine(ResourceLookup.GetString(20373) + MspExtended.ToString());
						LogWriter.WriteLine(ResourceLookup.GetString(20396) + MSPlang);
						LogWriter.WriteLine(ResourceLookup.GetString(20425) + OLDups.ToString());
						LogWriter.WriteLine(ResourceLookup.GetString(20456) + release.ToString());
						LogWriter.WriteLine(ResourceLookup.GetString(20481) + useproxy.ToString());
						LogWriter.WriteLine(ResourceLookup.GetString(11542) + address);
						LogWriter.WriteLine(ResourceLookup.GetString(11578) + port);
						LogWriter.WriteLine(ResourceLookup.GetString(20500) + useauth.ToString());
						LogWriter.WriteLine(ResourceLookup.GetString(11559) + username);
						LogWriter.WriteLine(ResourceLookup.GetString(11589) + password);
						LogWriter.WriteLine(ResourceLookup.GetString(20537) + tmout);
						LogWriter.WriteLine(ResourceLookup.GetString(20560) + mstance.ToString());
						LogWriter.WriteLine(ResourceLookup.GetString(11608) + throttle);
						LogWriter.WriteLine(ResourceLookup.GetString(11649) + chunk);
						LogWriter.WriteLine();
						LogWriter.WriteLine(ResourceLookup.GetString(20589));
						LogWriter.WriteLine(ResourceLookup.GetString(20614));
						LogWriter.WriteLine(ResourceLookup.GetString(20796));
						LogWriter.WriteLine();
						LogWriter.WriteLine(ResourceLookup.GetString(20982));
						LogWriter.WriteLine(ResourceLookup.GetString(21152));
						LogWriter.WriteLine(ResourceLookup.GetString(21380));
						LogWriter.WriteLine(ResourceLookup.GetString(21566));
						LogWriter.WriteLine(ResourceLookup.GetString(21850));
						LogWriter.WriteLine();
						LogWriter.WriteLine(ResourceLookup.GetString(21929));
						LogWriter.WriteLine(ResourceLookup.GetString(22081));
						LogWriter.WriteLine(ResourceLookup.GetString(22301));
						LogWriter.WriteLine(ResourceLookup.GetString(22338));
						LogWriter.Close();
					}
					catch
					{
					}
				}
				string text = FolderBrowser("");
				// An empty string from FolderBrowser ends the handler without a change.
				if (text == "")
				{
					return;
				}
				// Paths whose length equals any of these four constants are rejected with a
				// message. The single | evaluates all four comparisons.
				if (text.Length == IntConstants.GetValue(11428) | text.Length == IntConstants.GetValue(11432) | text.Length == IntConstants.GetValue(11436) | text.Length == IntConstants.GetValue(11440))
				{
					MessageBox.Show(this, ResourceLookup.GetString(22528) + Environment.NewLine + ResourceLookup.GetString(22633), ResourceLookup.GetString(22680));
					return;
				}
				if ((Directory.Exists(text) ? 1 : 0) == IntConstants.GetValue(11444))
				{
					DLocation.Text = text + ResourceLookup.GetString(5866);
					DPath = DLocation.Text;
					// One line of the settings file, at a fixed index, is replaced. It gets the
					// same prefix as the first line written above, so that layout and this index
					// must stay in step. A shorter file makes the index throw, and the outer catch
					// reports that.
					string[] array = File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369));
					array[IntConstants.GetValue(11448)] = ResourceLookup.GetString(20302) + DPath;
					File.WriteAllLines(AppDomain.CurrentDomain.BaseDirectory + ResourceLookup.GetString(11369), array);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}

		private void ShowContextMenu(object sender, MouseEventArgs e)
		{
			try
			{
				ActiveControl = DLocation;
				DisposeTrayIcons();
				// The menu opens at the mouse position from the event, used as coordinates on
				// browseButton2.
				contextMenu.Show(browseButton2, e.Location);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}

		private void ShowAbout(object sender, EventArgs e)
		{
			try
			{
				ActiveControl = DLocation;
				DisposeTrayIcons();
				// The form's visibility comes from a constant before the modal About dialog opens.
				// This handler does not restore it afterwards.
				Visible = IntConstants.GetValue(11452) != 0;
				about aboutForm = new about();
				aboutForm.ShowDialog();
				aboutForm.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}

		public bool isConnected()
		{
			try
			{
				string hostNameOrAddress = ResourceLookup.GetString(8597);
				IPAddress[] hostAddresses = Dns.GetHostAddresses(hostNameOrAddress);
				// Only the first resolved address is checked. An empty result throws here, and
				// that ends in the catch branch.
				if (hostAddresses[IntConstants.GetValue(11456)].ToString().Length > IntConstants.GetValue(11460))
				{
					return IntConstants.GetValue(11464) != 0;
				}
				return IntConstants.GetValue(11468) != 0;
			}
			catch
			{
				// Any exception, such as a failed lookup, returns this constant-derived result.
				return IntConstants.GetValue(11472) != 0;
			}
		}

		public static void GlobalHandler(ThreadStart threadStartTarget)
		{
			try
			{
				// The delegate runs on the calling thread. Its exception goes to a message box
				// with no owner window, because this method is static.
				threadStartTarget.Invoke();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceLookup.GetString(1215));
			}
		}
	}
}
