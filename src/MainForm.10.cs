using System;
using System.Threading;
using System.Windows.Forms;
using Singletons;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Resets the lists, tabs and captions, puts the helper files in Temp, then fetches the
		/// update lists on a background thread. Any exception ends in an error dialog, not in the
		/// caller.
		/// </summary>
		private void StartDownload2(object sender, EventArgs e)
		{
			try
			{
				LocationBinder.Call(this, DLocation);
				FormInitializer.Call(this);
				ListClearer.Invoke(clone);
				this.busy = (IntConstants.Get(11216) != 0);
				SingletonHolder01.Invoke(this.ProgressBar, IntConstants.Get(11220));
				ControlVisibilitySetter.Invoke(this.ProgressBar, IntConstants.Get(11224) != 0);
				ListViewClearer.Invoke(ComboBoxItemCounter.Invoke(this.MainList));
				ListViewClearer.Invoke(ComboBoxItemCounter.Invoke(this.UpsDown));
				ListViewClearer.Invoke(ComboBoxItemCounter.Invoke(this.UpsSupList));
				this.UpdateColumnDisplay(this.MainList);
				this.UpdateColumnDisplay(this.UpsDown);
				this.UpdateColumnDisplay(this.UpsSupList);
				InstanceHolder042.Invoke(InstanceHolder066.Invoke(ColumnsGetter.Invoke(this.MainList), IntConstants.Get(11228)), ResourceLookup.GetString(6038));
				InstanceHolder042.Invoke(InstanceHolder066.Invoke(ColumnsGetter.Invoke(this.UpsDown), IntConstants.Get(11232)), ResourceLookup.GetString(6038));
				InstanceHolder042.Invoke(InstanceHolder066.Invoke(ColumnsGetter.Invoke(this.UpsSupList), IntConstants.Get(11236)), ResourceLookup.GetString(6038));
				this.AutoResizeColumns(this.MainList);
				InstanceHolder136.Invoke(this.info, IntConstants.Get(11240) != 0);
				InstanceHolder136.Invoke(this.tabLayout, IntConstants.Get(11244) != 0);
				SingletonHolder112.Invoke(this, FormValueSource.Call());
				ControlVisibilitySetter.Invoke(this.btnWork, IntConstants.Get(11248) != 0);
				ControlVisibilitySetter.Invoke(this.seperator, IntConstants.Get(11252) != 0);
				ComboBoxFiller.Invoke(SingletonHolder102.Invoke(this.loadLists));
				TabPageTextSetter.Invoke(this.tabPage1, ResourceLookup.GetString(8886));
				TabPageTextSetter.Invoke(this.tabPage2, ResourceLookup.GetString(19338));
				TabPageTextSetter.Invoke(this.tabPage3, ResourceLookup.GetString(6068));
				ControlLayoutSetter.Invoke(this.tabLayout, ResourceLookup.GetString(15232));
				TextSetter.Invoke(this.worktext, ResourceLookup.GetString(19359));
				if ((FileExistence.Call(InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6135))) ? 1 : 0) == IntConstants.Get(11256))
				{
					InstanceHolder050.Call(InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6135)));
				}
				// Each helper file is written only when the existence check matches the constant,
				// so an existing copy is not rewritten.
				if ((SingletonHolder09.Call(InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6089))) ? 1 : 0) == IntConstants.Get(11260))
				{
					FileWriter.Call(InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6089)), InstanceHolder070.Call());
				}
				if ((SingletonHolder09.Call(InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6112))) ? 1 : 0) == IntConstants.Get(11264))
				{
					FileWriter.Call(InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6112)), ResourceSource.Call());
				}
				// SzPath is set before the check below so the error message can name the file even
				// when writing it failed.
				this.SzPath = InstanceHolder129.Call(this.Temp, ResourceLookup.GetString(6112));
				// Checked again after writing: if the archive tool is still absent, the method
				// returns and no download thread starts.
				if ((SingletonHolder09.Call(this.SzPath) ? 1 : 0) == IntConstants.Get(11268))
				{
					ErrorMessageBox.Call(this, InstanceHolder026.Call(FileNameProvider.Call(this.SzPath), ResourceLookup.GetString(9002), this.Temp, ResourceLookup.GetString(9095)), InstanceHolder129.Call(ResourceLookup.GetString(9126), FileNameProvider.Call(this.SzPath)));
					return;
				}
				// Down_Lists runs on its own thread so the form stays responsive while the lists
				// are fetched.
				this.thrDownload = InstanceHolder003.Call(new ThreadStart(this.Down_Lists));
				ThreadStarter.Invoke(this.thrDownload);
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = ErrorMessageBox.Call(this, SingletonHolder34.Invoke(ex), ResourceLookup.GetString(1215));
			}
		}
	}
}
