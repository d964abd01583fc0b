using ListViewGroupCollapse;
using Singletons;
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
namespace WHDownloader {
	public partial class MainForm : Form {
		private void OnFormLoad3(object sender, EventArgs e) {
			try {
				CloneListLoader.Invoke(clone);
				TextSetter.Invoke(worktext, ResourceLookup.GetString(15306));
				ComboBoxFiller.Invoke(SingletonHolder102.Invoke(loadLists));
				InstanceHolder136.Invoke(info, IntConstants.GetInt(11804) != 0);
				InstanceHolder136.Invoke(tabLayout, IntConstants.GetInt(11808) != 0);
				ControlVisibilitySetter.Invoke(btnWork, IntConstants.GetInt(11812) != 0);
				ControlVisibilitySetter.Invoke(seperator, IntConstants.GetInt(11816) != 0);
				TextSetter.Invoke(btnWork, ResourceLookup.GetString(5978));
				SingletonHolder15.Invoke(btnWork, ResourceImages.Call());
				TabPageTextSetter.Invoke(tabPage1, ResourceLookup.GetString(8886));
				TabPageTextSetter.Invoke(tabPage2, ResourceLookup.GetString(19338));
				TabPageTextSetter.Invoke(tabPage3, ResourceLookup.GetString(6068));
				ControlLayoutSetter.Invoke(tabLayout, ResourceLookup.GetString(15232));
				ListViewClearer.Invoke(ComboBoxItemCounter.Invoke(MainList));
				ListViewClearer.Invoke(ComboBoxItemCounter.Invoke(UpsDown));
				ListViewClearer.Invoke(ComboBoxItemCounter.Invoke(UpsSupList));
				UpdateColumnDisplay(MainList);
				UpdateColumnDisplay(UpsDown);
				UpdateColumnDisplay(UpsSupList);
				AutoResizeColumns(MainList);
				AutoResizeColumns(UpsDown);
				AutoResizeColumns(UpsSupList);
				HistoryDialog.Call(this);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnStartSelectFirst(object sender, EventArgs e) {
			try {
				thrSelect = InstanceHolder003.Call(CollapseSelectedGroup);
				ThreadStarter.Invoke(thrSelect);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnRefreshMainList(object sender, EventArgs e) {
			try {
				UpdateGroupCollapse(MainList);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnStartSelectSecond(object sender, EventArgs e) {
			try {
				thrSelect = InstanceHolder003.Call(CollapseSelectedGroup);
				ThreadStarter.Invoke(thrSelect);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnRefreshDownList(object sender, EventArgs e) {
			try {
				UpdateGroupCollapse(UpsDown);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnDeleteDownSelected(object sender, EventArgs e) {
			try {
				if (SingletonHolder50.Invoke(SingletonHolder402.Invoke(UpsDown)) > IntConstants.GetInt(11820)) {
					if ((int)LowPriorityMarker.Call(this, ResourceLookup.GetString(24301), ResourceLookup.GetString(24370), (MessageBoxButtons)IntConstants.GetInt(11824), (MessageBoxIcon)IntConstants.GetInt(11828)) == IntConstants.GetInt(11832)) {
						SingletonHolder01.Invoke(ProgressBar, IntConstants.GetInt(11836));
						SingletonHolder30.Invoke(ProgressBar, IntConstants.GetInt(11840));
						ControlVisibilitySetter.Invoke(ProgressBar, IntConstants.GetInt(11844) != 0);
						ControlVisibilitySetter.Invoke(btnWork, IntConstants.GetInt(11848) != 0);
						ControlVisibilitySetter.Invoke(seperator, IntConstants.GetInt(11852) != 0);
						thrDelete = InstanceHolder003.Call(UpdateProgress);
						ThreadStarter.Invoke(thrDelete);
					}
				} else {
					DialogResult dialogResult = ErrorMessageBox.Call(this, ResourceLookup.GetString(24399), ResourceLookup.GetString(20180));
				}
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnOpenSelectedDownUrl(object sender, EventArgs e) {
			try {
				ListViewItem listViewItem = null;
				IEnumerator enumerator = EnumeratorGetter.Invoke(ComboBoxItemCounter.Invoke(UpsDown));
				try {
					while (InstanceHolder037.Invoke(enumerator)) {
						ListViewItem listViewItem2 = (ListViewItem)EnumeratorCurrent.Invoke(enumerator);
						if (SingletonHolder44.Invoke(listViewItem2))
							listViewItem = listViewItem2;
					}
				} finally {
					var disposable = enumerator as IDisposable;
					if (disposable != null)
						WebClientDisposer.Invoke(disposable);
				}
				Process process = ProcessStarter.Call(ResourceLookup.GetString(24468), InstanceHolder024.Call(ResourceLookup.GetString(24493), TextConverter.Invoke(StringConverter.Invoke(InstanceHolder045.Invoke(InstanceHolder133.Invoke(listViewItem), IntConstants.GetInt(11856))))));
			} catch (Exception ex) {
				DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnStartSelectThird(object sender, EventArgs e) {
			try {
				thrSelect = InstanceHolder003.Call(CollapseSelectedGroup);
				ThreadStarter.Invoke(thrSelect);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnRefreshSupList(object sender, EventArgs e) {
			try {
				UpdateGroupCollapse(UpsSupList);
			} catch (Exception ex) {
				ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnDeleteSupSelected(object sender, EventArgs e) {
			try {
				if (SingletonHolder50.Invoke(SingletonHolder402.Invoke(UpsSupList)) > IntConstants.GetInt(11860)) {
					if ((int)LowPriorityMarker.Call(this, ResourceLookup.GetString(24301), ResourceLookup.GetString(24370), (MessageBoxButtons)IntConstants.GetInt(11864), (MessageBoxIcon)IntConstants.GetInt(11868)) == IntConstants.GetInt(11872)) {
						SingletonHolder01.Invoke(ProgressBar, IntConstants.GetInt(11876));
						SingletonHolder30.Invoke(ProgressBar, IntConstants.GetInt(11880));
						ControlVisibilitySetter.Invoke(ProgressBar, IntConstants.GetInt(11884) != 0);
						ControlVisibilitySetter.Invoke(btnWork, IntConstants.GetInt(11888) != 0);
						ControlVisibilitySetter.Invoke(seperator, IntConstants.GetInt(11892) != 0);
						thrDelete = InstanceHolder003.Call(ProcessSupItems);
						ThreadStarter.Invoke(thrDelete);
					}
				} else {
					DialogResult dialogResult = ErrorMessageBox.Call(this, ResourceLookup.GetString(24399), ResourceLookup.GetString(20180));
				}
			} catch (Exception ex) {
				DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private void OnOpenSelectedSupUrl(object sender, EventArgs e) {
			try {
				ListViewItem listViewItem = null;
				IEnumerator enumerator = EnumeratorGetter.Invoke(ComboBoxItemCounter.Invoke(UpsSupList));
				try {
					while (InstanceHolder037.Invoke(enumerator)) {
						ListViewItem listViewItem2 = (ListViewItem)EnumeratorCurrent.Invoke(enumerator);
						if (SingletonHolder44.Invoke(listViewItem2))
							listViewItem = listViewItem2;
					}
				} finally {
					var disposable = enumerator as IDisposable;
					if (disposable != null)
						WebClientDisposer.Invoke(disposable);
				}
				Process process = ProcessStarter.Call(ResourceLookup.GetString(24468), InstanceHolder024.Call(ResourceLookup.GetString(24493), TextConverter.Invoke(StringConverter.Invoke(InstanceHolder045.Invoke(InstanceHolder133.Invoke(listViewItem), IntConstants.GetInt(11896))))));
			} catch (Exception ex) {
				DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
		private string FormatFileSize(double size) {
			DirectoryCreator.Call(SingletonHolder65.Call(), ResourceLookup.GetString(554));
			try {
				if (size < IntConstants.GetDouble(11900)) {
					return InstanceHolder129.Call(NumberFormatter.Call(ref size, SingletonHolder53.Call()), ResourceLookup.GetString(9394));
				}
				if ((!(size >= IntConstants.GetDouble(11908)) ? IntConstants.GetInt(11928) : ((!(size <= IntConstants.GetDouble(11916)) ? 1 : 0) == IntConstants.GetInt(11924) ? 1 : 0)) != 0) {
					return InstanceHolder129.Call(InstanceHolder024.Call(ResourceLookup.GetString(24522), size / IntConstants.GetDouble(11932)), ResourceLookup.GetString(8658));
				}
				if ((!(size >= IntConstants.GetDouble(11940)) ? IntConstants.GetInt(11960) : ((!(size <= IntConstants.GetDouble(11948)) ? 1 : 0) == IntConstants.GetInt(11956) ? 1 : 0)) != 0) {
					return InstanceHolder129.Call(InstanceHolder024.Call(ResourceLookup.GetString(24522), size / IntConstants.GetDouble(11964)), ResourceLookup.GetString(8665));
				}
				if ((!(size >= IntConstants.GetDouble(11972)) ? 1 : 0) == IntConstants.GetInt(11980)) {
					return InstanceHolder129.Call(InstanceHolder024.Call(ResourceLookup.GetString(24522), size / IntConstants.GetDouble(11984)), ResourceLookup.GetString(8672));
				}
			} catch {
				return ResourceLookup.GetString(9410);
			}
			return InstanceHolder129.Call(DoubleFormatter.Call(ref size, ResourceLookup.GetString(24522)), ResourceLookup.GetString(9394));
		}
	}
}
