/*
 * Resets the form's lists, columns, tabs and progress display, makes sure a working folder and two
 * embedded binary resources exist under Temp, then runs Down_Lists on a new background thread.
 * SzPath is assigned here before that thread starts. A File.Exists check on SzPath can stop the
 * method with a message before any thread is created, and any exception is reported in a message
 * box, not rethrown.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Singletons;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		private void FetchLists(object sender, EventArgs e)
		{
			try
			{
				ActiveControl = DLocation;
				DisposeTrayIcons();
				clone.Clear();
				this.busy = (IntConstants.Get(11216) != 0);
				ProgressBar.Value = IntConstants.Get(11220);
				ProgressBar.Visible = IntConstants.Get(11224) != 0;
				MainList.Items.Clear();
				UpsDown.Items.Clear();
				UpsSupList.Items.Clear();
				this.UpdateColumnDisplay(this.MainList);
				this.UpdateColumnDisplay(this.UpsDown);
				this.UpdateColumnDisplay(this.UpsSupList);
				// Header text is set after UpdateColumnDisplay and before AutoResizeColumns, so
				// the resize measures the new text.
				MainList.Columns[IntConstants.Get(11228)].Text = ResourceLookup.GetString(6038);
				UpsDown.Columns[IntConstants.Get(11232)].Text = ResourceLookup.GetString(6038);
				UpsSupList.Columns[IntConstants.Get(11236)].Text = ResourceLookup.GetString(6038);
				this.AutoResizeColumns(this.MainList);
				info.Enabled = IntConstants.Get(11240) != 0;
				tabLayout.Enabled = IntConstants.Get(11244) != 0;
				Cursor = Cursors.WaitCursor;
				btnWork.Visible = IntConstants.Get(11248) != 0;
				seperator.Visible = IntConstants.Get(11252) != 0;
				loadLists.Items.Clear();
				tabPage1.Text = ResourceLookup.GetString(8886);
				tabPage2.Text = ResourceLookup.GetString(19338);
				tabPage3.Text = ResourceLookup.GetString(6068);
				tabLayout.SelectTab(ResourceLookup.GetString(15232));
				worktext.Text = ResourceLookup.GetString(19359);
				// The existence test becomes 1 or 0 and is compared with a looked-up constant, so
				// that constant's value decides whether the create runs.
				if ((Directory.Exists(string.Concat(this.Temp, ResourceLookup.GetString(6135))) ? 1 : 0) == IntConstants.Get(11256))
				{
					Directory.CreateDirectory(string.Concat(this.Temp, ResourceLookup.GetString(6135)));
				}
				if ((File.Exists(string.Concat(this.Temp, ResourceLookup.GetString(6089))) ? 1 : 0) == IntConstants.Get(11260))
				{
					// WriteAllBytes creates the file or overwrites an existing one with the
					// embedded bytes.
					File.WriteAllBytes(string.Concat(this.Temp, ResourceLookup.GetString(6089)), Properties.Resources.SzLibrary);
				}
				if ((File.Exists(string.Concat(this.Temp, ResourceLookup.GetString(6112))) ? 1 : 0) == IntConstants.Get(11264))
				{
					File.WriteAllBytes(string.Concat(this.Temp, ResourceLookup.GetString(6112)), Properties.Resources.SzExecutable);
				}
				this.SzPath = string.Concat(this.Temp, ResourceLookup.GetString(6112));
				if ((File.Exists(this.SzPath) ? 1 : 0) == IntConstants.Get(11268))
				{
					MessageBox.Show(this, string.Concat(Path.GetFileName(this.SzPath), ResourceLookup.GetString(9002), this.Temp, ResourceLookup.GetString(9095)), string.Concat(ResourceLookup.GetString(9126), Path.GetFileName(this.SzPath)));
					return;
				}
				// The thread is kept in thrDownload and started only after every setup step above
				// has succeeded.
				this.thrDownload = new Thread(new ThreadStart(this.Down_Lists));
				thrDownload.Start();
			}
			catch (Exception ex)
			{
				// A failure in any step before Start leaves no download thread running.
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
	}
}
