using ListViewGroupCollapse;
using Singletons;
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
namespace WHDownloader {
	public partial class MainForm : Form {
		private void OnClearListsClick(object sender, EventArgs e) {
			try {
				clone.Clear();
				worktext.Text = ResourceLookup.GetString(15306);
				loadLists.Items.Clear();
				info.Enabled = IntConstants.GetInt(11804) != 0;
				tabLayout.Enabled = IntConstants.GetInt(11808) != 0;
				btnWork.Visible = IntConstants.GetInt(11812) != 0;
				seperator.Visible = IntConstants.GetInt(11816) != 0;
				btnWork.Text = ResourceLookup.GetString(5978);
				btnWork.Image = My.Resources.Resources.download;
				tabPage1.Text = ResourceLookup.GetString(8886);
				tabPage2.Text = ResourceLookup.GetString(19338);
				tabPage3.Text = ResourceLookup.GetString(6068);
				tabLayout.SelectTab(ResourceLookup.GetString(15232));
				MainList.Items.Clear();
				UpsDown.Items.Clear();
				UpsSupList.Items.Clear();
				UpdateColumnDisplay(MainList);
				UpdateColumnDisplay(UpsDown);
				UpdateColumnDisplay(UpsSupList);
				AutoResizeColumns(MainList);
				AutoResizeColumns(UpsDown);
				AutoResizeColumns(UpsSupList);
				RefreshListChooser();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnMainListInvertGroupClick(object sender, EventArgs e) {
			try {
				thrSelect = new Thread(InvertSelectedGroupChecks);
				thrSelect.Start();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnMainListCollapseClick(object sender, EventArgs e) {
			try {
				ToggleGroupCollapse(MainList);
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsDownInvertGroupClick(object sender, EventArgs e) {
			try {
				thrSelect = new Thread(InvertSelectedGroupChecks);
				thrSelect.Start();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsDownCollapseClick(object sender, EventArgs e) {
			try {
				ToggleGroupCollapse(UpsDown);
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsDownDeleteCheckedClick(object sender, EventArgs e) {
			try {
				if (UpsDown.CheckedItems.Count > IntConstants.GetInt(11820)) {
					if ((int)MessageBox.Show(this, ResourceLookup.GetString(24301), ResourceLookup.GetString(24370), (MessageBoxButtons)IntConstants.GetInt(11824), (MessageBoxIcon)IntConstants.GetInt(11828)) == IntConstants.GetInt(11832)) {
						ProgressBar.Value = IntConstants.GetInt(11836);
						ProgressBar.Maximum = IntConstants.GetInt(11840);
						ProgressBar.Visible = IntConstants.GetInt(11844) != 0;
						btnWork.Visible = IntConstants.GetInt(11848) != 0;
						seperator.Visible = IntConstants.GetInt(11852) != 0;
						thrDelete = new Thread(DeleteCheckedDown);
						thrDelete.Start();
					}
				} else {
					MessageBox.Show(this, ResourceLookup.GetString(24399), ResourceLookup.GetString(20180));
				}
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsDownOpenSelectedClick(object sender, EventArgs e) {
			try {
				ListViewItem listViewItem = null;
				IEnumerator enumerator = UpsDown.Items.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						ListViewItem listViewItem2 = (ListViewItem)enumerator.Current;
						if (listViewItem2.Selected)
							listViewItem = listViewItem2;
					}
				} finally {
					var disposable = enumerator as IDisposable;
					if (disposable != null)
						disposable.Dispose();
				}
				Process.Start(ResourceLookup.GetString(24468), string.Format(ResourceLookup.GetString(24493), listViewItem.SubItems[IntConstants.GetInt(11856)].Text.Trim()));
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsSupInvertGroupClick(object sender, EventArgs e) {
			try {
				thrSelect = new Thread(InvertSelectedGroupChecks);
				thrSelect.Start();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsSupCollapseClick(object sender, EventArgs e) {
			try {
				ToggleGroupCollapse(UpsSupList);
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsSupDeleteCheckedClick(object sender, EventArgs e) {
			try {
				if (UpsSupList.CheckedItems.Count > IntConstants.GetInt(11860)) {
					if ((int)MessageBox.Show(this, ResourceLookup.GetString(24301), ResourceLookup.GetString(24370), (MessageBoxButtons)IntConstants.GetInt(11864), (MessageBoxIcon)IntConstants.GetInt(11868)) == IntConstants.GetInt(11872)) {
						ProgressBar.Value = IntConstants.GetInt(11876);
						ProgressBar.Maximum = IntConstants.GetInt(11880);
						ProgressBar.Visible = IntConstants.GetInt(11884) != 0;
						btnWork.Visible = IntConstants.GetInt(11888) != 0;
						seperator.Visible = IntConstants.GetInt(11892) != 0;
						thrDelete = new Thread(DeleteCheckedSup);
						thrDelete.Start();
					}
				} else {
					MessageBox.Show(this, ResourceLookup.GetString(24399), ResourceLookup.GetString(20180));
				}
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private void OnUpsSupOpenSelectedClick(object sender, EventArgs e) {
			try {
				ListViewItem listViewItem = null;
				IEnumerator enumerator = UpsSupList.Items.GetEnumerator();
				try {
					while (enumerator.MoveNext()) {
						ListViewItem listViewItem2 = (ListViewItem)enumerator.Current;
						if (listViewItem2.Selected)
							listViewItem = listViewItem2;
					}
				} finally {
					var disposable = enumerator as IDisposable;
					if (disposable != null)
						disposable.Dispose();
				}
				Process.Start(ResourceLookup.GetString(24468), string.Format(ResourceLookup.GetString(24493), listViewItem.SubItems[IntConstants.GetInt(11896)].Text.Trim()));
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
		private string FormatFileSize(double size) {
			Downloader.DLang(Thread.CurrentThread, ResourceLookup.GetString(554));
			try {
				if (size < IntConstants.GetDouble(11900)) {
					return string.Concat(size.ToString(CultureInfo.CurrentCulture), ResourceLookup.GetString(9394));
				}
				if ((!(size >= IntConstants.GetDouble(11908)) ? IntConstants.GetInt(11928) : ((!(size <= IntConstants.GetDouble(11916)) ? 1 : 0) == IntConstants.GetInt(11924) ? 1 : 0)) != 0) {
					return string.Concat(string.Format(ResourceLookup.GetString(24522), size / IntConstants.GetDouble(11932)), ResourceLookup.GetString(8658));
				}
				if ((!(size >= IntConstants.GetDouble(11940)) ? IntConstants.GetInt(11960) : ((!(size <= IntConstants.GetDouble(11948)) ? 1 : 0) == IntConstants.GetInt(11956) ? 1 : 0)) != 0) {
					return string.Concat(string.Format(ResourceLookup.GetString(24522), size / IntConstants.GetDouble(11964)), ResourceLookup.GetString(8665));
				}
				if ((!(size >= IntConstants.GetDouble(11972)) ? 1 : 0) == IntConstants.GetInt(11980)) {
					return string.Concat(string.Format(ResourceLookup.GetString(24522), size / IntConstants.GetDouble(11984)), ResourceLookup.GetString(8672));
				}
			} catch {
				return ResourceLookup.GetString(9410);
			}
			return string.Concat(size.ToString(ResourceLookup.GetString(24522)), ResourceLookup.GetString(9394));
		}
	}
}
