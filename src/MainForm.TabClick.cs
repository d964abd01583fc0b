/*
 * Handles a mouse release on the tab layout by updating the main form for whichever tab page is
 * selected. Each of the four page branches records a tab label in TabP, sets the expand flag and
 * sets the status text, the work button and the separator from the item count of that page's list.
 * It then removes the folder under the application base directory if that folder is empty, and
 * repaints. The fourth branch first fills UpsList with files found in that folder. Any exception
 * that escapes the inner handlers is shown in a message box.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
namespace WHDownloader{
	public partial class MainForm : Form{
		/// <summary>
		/// Reads the shared selectedPage, isDown and list controls, and writes TabP, expand and the
		/// status controls that other parts of MainForm use.
		/// </summary>
		private void OnTabLayoutMouseUp(object sender,MouseEventArgs e){
			try{
				// Only a release of the mouse button whose integer value matches the constant does
				// anything; other buttons fall through with no change.
				if((int)e.Button==Singletons.IntConstants.GetValue(11068)){
					if(selectedPage.Name == Singletons.ResourceLookup.GetString(15232)){
						TabP=Singletons.ResourceLookup.GetString(18712);
						try{
							// Invoke runs the column alignment through the form's message loop,
							// and the empty catch means a failure there does not stop the status
							// updates below.
							Invoke(new Action(() => AlignColumnHeaders(MainList)));
						}catch{}
						expand=Singletons.IntConstants.GetValue(11072)!=0;
						// When MainList has items, the branch depends only on a constant flag.
						// When it is empty, the branch depends on whether UpsDown's item count
						// equals a constant.
						if(MainList.Items.Count!=0?Singletons.IntConstants.GetValue(11080)!=0:UpsDown.Items.Count==Singletons.IntConstants.GetValue(11076)){
							worktext.Text = Singletons.ResourceLookup.GetString(15306);
							btnWork.Visible = Singletons.IntConstants.GetValue(11084)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11088)!=0;
						}
						else{
							worktext.Text = "";
							btnWork.Visible = Singletons.IntConstants.GetValue(11092)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11096)!=0;
							btnWork.Text = Singletons.ResourceLookup.GetString(5978);
							btnWork.Image = My.Resources.Resources.download;
							worktext.Text = Singletons.ResourceLookup.GetString(15249);
						}
						// This runs after both branches, so while isDown is set its text replaces
						// whatever status text was chosen above.
						if(isDown){
							worktext.Text = Singletons.ResourceLookup.GetString(5995);
						}
						// The folder is deleted only if it exists and is empty. Each branch rebuilds the same
						// path from the same calls.
						if(Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
							if(IsDirectoryEmpty(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
								Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)), Singletons.IntConstants.GetValue(11100)!=0);
							}
						}
						Refresh();
					}else if(selectedPage.Name == Singletons.ResourceLookup.GetString(19197)){
						// The page name decides which list drives the status. Here UpsDown's
						// columns are both aligned and fitted, unlike the MainList branch, which
						// only aligns them.
						TabP=Singletons.ResourceLookup.GetString(18727);
						try{
							Invoke(new Action(() => AlignColumnHeaders(UpsDown)));
							Invoke(new Action(() => FitListColumns(UpsDown)));
						}catch{}
						expand=Singletons.IntConstants.GetValue(11104)!=0;
						if(UpsDown.Items.Count==Singletons.IntConstants.GetValue(11108)){
							worktext.Text = Singletons.ResourceLookup.GetString(19007);
							btnWork.Visible = Singletons.IntConstants.GetValue(11112)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11116)!=0;
						}
						else{
							btnWork.Visible = Singletons.IntConstants.GetValue(11120)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11124)!=0;
							btnWork.Text = Singletons.ResourceLookup.GetString(16407);
							btnWork.Image = My.Resources.Resources.work;
							worktext.Text = Singletons.ResourceLookup.GetString(19054);
						}
						if(Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
							if(IsDirectoryEmpty(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
								Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)), Singletons.IntConstants.GetValue(11128)!=0);
							}
						}
						Refresh();
					}else if(selectedPage.Name == Singletons.ResourceLookup.GetString(19214)){
						TabP=Singletons.ResourceLookup.GetString(18742);
						try{
							Invoke(new Action(() => AlignColumnHeaders(UpsSupList)));
							Invoke(new Action(() => FitListColumns(UpsSupList)));
						}catch{}
						expand=Singletons.IntConstants.GetValue(11132)!=0;
						// The non-empty case builds its status text from two resource strings with
						// the live item count between them.
						if(UpsSupList.Items.Count==Singletons.IntConstants.GetValue(11136)){
							worktext.Text = Singletons.ResourceLookup.GetString(19150);
							btnWork.Visible = Singletons.IntConstants.GetValue(11140)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11144)!=0;
						}
						else{
							// For example, with 3 items the text is the first string, then "3",
							// then the second string.
							worktext.Text = string.Concat(Singletons.ResourceLookup.GetString(19231), UpsSupList.Items.Count, Singletons.ResourceLookup.GetString(433));
							btnWork.Visible = Singletons.IntConstants.GetValue(11148)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11152)!=0;
						}
						if(Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
							if(IsDirectoryEmpty(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
								Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)), Singletons.IntConstants.GetValue(11156)!=0);
							}
						}
						Refresh();
					}else if(selectedPage.Name == Singletons.ResourceLookup.GetString(19276)){
						// This branch rebuilds UpsList from disk on every matching click instead
						// of reading an existing list.
						TabP=Singletons.ResourceLookup.GetString(18755);
						try{
							expand=Singletons.IntConstants.GetValue(11160)!=0;
							// Clearing first means files deleted since the last visit do not stay
							// in the list.
							UpsList.Items.Clear();
							ListViewItem item=null;
							// If the folder does not exist, Directory.GetFiles throws
							// DirectoryNotFoundException. The inner catch takes it, so UpsList
							// stays empty and the folder check below sets the status.
							var listFiles= Directory.GetFiles(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)), Singletons.ResourceLookup.GetString(12407), (SearchOption)Singletons.IntConstants.GetValue(11164));
							// The start index and the step both come from constants, so not every
							// entry of listFiles has to be visited.
							for(int i=Singletons.IntConstants.GetValue(11168);i<listFiles.Length;i+=Singletons.IntConstants.GetValue(11176)){
								string path=listFiles[i];
								item= new ListViewItem();
								item.Name = Path.GetFileName(path);
								item.SubItems.Add(path);
								item.Text = path;
								item.ImageIndex = Singletons.IntConstants.GetValue(11172);
								// A file is added only when FindItemWithText returns no existing
								// item for its path text, which keeps repeated paths out of the
								// list.
								if(UpsList.FindItemWithText(item.Text)==null){
									UpsList.Items.Add(item);
								}
							}
							// The empty and non-empty cases are told apart by the count that
							// remains after skipped duplicates, not by the number of files found.
							if(UpsList.Items.Count==Singletons.IntConstants.GetValue(11180)){
								worktext.Text = Singletons.ResourceLookup.GetString(15357);
								btnWork.Visible = Singletons.IntConstants.GetValue(11184)!=0;
								seperator.Visible = Singletons.IntConstants.GetValue(11188)!=0;
							}
							else{
								worktext.Text = Singletons.ResourceLookup.GetString(19293);
								btnWork.Visible = Singletons.IntConstants.GetValue(11192)!=0;
								seperator.Visible = Singletons.IntConstants.GetValue(11196)!=0;
							}
						}catch{}
						// The folder's existence is turned into 1 or 0 and compared with a
						// constant. This runs outside the inner try, so it still sets the status
						// when the listing failed.
						if((Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))?1:0)==Singletons.IntConstants.GetValue(11200)){
							worktext.Text = Singletons.ResourceLookup.GetString(15357);
							btnWork.Visible = Singletons.IntConstants.GetValue(11204)!=0;
							seperator.Visible = Singletons.IntConstants.GetValue(11208)!=0;
						}
						// This branch also fills UpsList from the folder just before checking
						// whether it is empty, so the delete only happens when the listing found
						// nothing.
						if(Directory.Exists(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
							if(IsDirectoryEmpty(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)))){
								Directory.Delete(string.Concat(AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.GetString(12384)), Singletons.IntConstants.GetValue(11212)!=0);
							}
						}
						Refresh();
					}
				}
			}catch(Exception ex){
				// Exceptions not swallowed by the inner catches, such as a failing
				// Directory.Delete, end up here. The message uses a resource string as the dialog
				// caption.
				MessageBox.Show(this, ex.Message, Singletons.ResourceLookup.GetString(1215));
			}
		}
	}
}
