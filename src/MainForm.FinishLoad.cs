using System.Drawing;
using System.IO;
using System;
using System.Windows.Forms;

namespace WHDownloader
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		public void FinishLoad()
		{
			try {
				this.Invoke(new Action(ScrollMainListToTop));
				if (MainList.Groups.Count > 0 && UpsDown.Groups.Count == 0) {
					this.tabLayout.SelectTab(this.tabPage1);
					TabP = Singletons.ResourceLookup.GetString(18712);
					busy = false;
					expand = false;
					info.Visible = true;
					this.selectButton.Visible = true;
					this.tabLayout.Visible = true;
					this.btnWork.Visible = true;
					this.seperator.Visible = true;
					this.btnWork.Text = "Export";
					this.btnWork.Image = global::WHDownloader.Resources.ResourceMain.export16;
					this.worktext.Text = "Finish Loading...";
					this.Invoke(new Action(() => UpdateColumnDisplay(MainList)));
					this.Invoke(new Action(() => AlignColumnHeaders(MainList)));
					this.Invoke(new Action(() => ShowGroupCounts(MainList)));
					this.MainList.ToggleGroupState(ListViewGroupCollapse.ListViewGroupState.Normal);
				} else if (UpsDown.Groups.Count > 0 && MainList.Groups.Count == 0) {
					this.tabLayout.SelectTab(this.tabPage2);
					TabP = Singletons.ResourceLookup.GetString(18727);
					busy = false;
					expand = false;
					info.Visible = true;
					this.selectButton.Visible = true;
					this.tabLayout.Visible = true;
					this.btnWork.Visible = true;
					this.seperator.Visible = true;
					this.btnWork.Text = Singletons.ResourceLookup.GetString(5978);
					this.btnWork.Image = global::WHDownloader.Resources.ResourceMain.download16;
					this.worktext.Text = "Loading Finished";
					this.Invoke(new Action(() => UpdateColumnDisplay(UpsDown)));
					this.Invoke(new Action(() => AlignColumnHeaders(UpsDown)));
					this.Invoke(new Action(() => FitListColumns(UpsDown)));
					this.UpsDown.ToggleGroupState(ListViewGroupCollapse.ListViewGroupState.Normal);
				} else if (UpsDown.Groups.Count > 0 && MainList.Groups.Count > 0) {
					this.tabLayout.SelectTab(this.tabPage1);
					TabP = Singletons.ResourceLookup.GetString(18712);
					busy = false;
					expand = false;
					info.Visible = true;
					this.selectButton.Visible = true;
					this.tabLayout.Visible = true;
					this.btnWork.Visible = true;
					this.seperator.Visible = true;
					this.btnWork.Text = "Export";
					this.btnWork.Image = global::WHDownloader.Resources.ResourceMain.export16;
					this.worktext.Text = "Finish Loading...";
					this.Invoke(new Action(() => UpdateColumnDisplay(MainList)));
					this.Invoke(new Action(() => AlignColumnHeaders(MainList)));
					this.Invoke(new Action(() => ShowGroupCounts(MainList)));
					this.Invoke(new Action(() => UpdateColumnDisplay(UpsDown)));
					this.Invoke(new Action(() => AlignColumnHeaders(UpsDown)));
					this.Invoke(new Action(() => FitListColumns(UpsDown)));
					this.MainList.ToggleGroupState(ListViewGroupCollapse.ListViewGroupState.Normal);
					this.UpsDown.ToggleGroupState(ListViewGroupCollapse.ListViewGroupState.Normal);
				} else {
					this.tabLayout.SelectTab(this.tabPage1);
					TabP = Singletons.ResourceLookup.GetString(18712);
					busy = false;
					expand = false;
					info.Visible = true;
					this.selectButton.Visible = true;
					this.tabLayout.Visible = true;
					this.btnWork.Visible = true;
					this.seperator.Visible = true;
					this.btnWork.Text = "Export";
					this.btnWork.Image = global::WHDownloader.Resources.ResourceMain.export16;
					this.worktext.Text = "No Items Found";
					this.MainList.ToggleGroupState(ListViewGroupCollapse.ListViewGroupState.Normal);
				}
				this.tabPage1.Text = string.Format("{0} ({1})", "Downloads", this.MainList.Groups.Count);
				this.tabPage2.Text = string.Format("{0} ({1})", "UpLoads", this.UpsDown.Groups.Count);
				this.tabPage3.Text = string.Format("{0} ({1})", "PreExisting", this.UpsSupList.Groups.Count);
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, "Error");
			}
		}
		private void DeleteCheckedDown()
		{
			Directory.CreateDirectory("Temp");

			try {
				ProgressBar.Maximum = UpsDown.CheckedItems.Count;
				int i = 0;
				int j = UpsDown.CheckedItems.Count;
				UpsDown.BeginUpdate();
				foreach (ListViewItem item in UpsDown.CheckedItems) {
					worktext.Text = string.Format("{0}: {1}-{2} {3}...", "Checked", i, j, item.Text);
					try {
						File.Delete(item.SubItems[3].Text);
						item.Remove();
					} catch { }
					ProgressBar.Value += 1;
					i += 1;
					Application.DoEvents();
				}
				UpsDown.EndUpdate();
				FinishDownDelete();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, "Error");
			}
		}
	}
}
