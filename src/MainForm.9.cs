using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
namespace WHDownloader{
	public partial class MainForm : Form{
		private void HandleMouseClick(object sender,MouseEventArgs e){
			try{
				// The whole handler only acts when the value read from the mouse event equals this
				// constant. Other clicks fall through with no effect.
				if((int)Singletons.MouseArgsReader.Invoke(e)==Singletons.IntConstants.GetValue(11068)){
					// The branches compare the selected page against fixed strings, and only the
					// first match runs. If no page matches, nothing changes and the form is not
					// refreshed.
					if(Singletons.SingletonHolder07.Call(Singletons.TabPageAccessor.Invoke(selectedPage),Singletons.ResourceLookup.GetString(15232))){
						TabP=Singletons.ResourceLookup.GetString(18712);
						// Collapse failures are swallowed so that the status label, button and
						// file steps still run.
						try{
							Singletons.ControlInvoker.Call(this,new Action(CollapsePatchView));
						}catch{}
						expand=Singletons.IntConstants.GetValue(11072)!=0;
						// When MainList's count is non-zero, a constant alone picks the branch and
						// UpsDown is not read. Otherwise UpsDown's count is compared with a
						// constant.
						if(Singletons.ComboBoxCountComparer.Invoke(Singletons.ComboBoxItemCounter.Invoke(MainList))!=0?Singletons.IntConstants.GetValue(11080)!=0:Singletons.ComboBoxCountComparer.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsDown))==Singletons.IntConstants.GetValue(11076)){
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(15306));
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11084)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11088)!=0);
						}
						else{
							Singletons.TextSetter.Invoke(worktext,"");
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11092)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11096)!=0);
							Singletons.TextSetter.Invoke(btnWork,Singletons.ResourceLookup.GetString(5978));
							Singletons.SingletonHolder15.Invoke(btnWork,Singletons.ResourceImages.Call());
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(15249));
						}
						// This must come after the if/else above, because it replaces whatever
						// status text that block set.
						if(isDown){
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(5995));
						}
						// The attribute is set only if the file exists and SingletonHolder16 also
						// returns true for it. Each branch rebuilds the same path from the same
						// calls.
						if(Singletons.FileExistence.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
							if(Singletons.SingletonHolder16.Call(this,Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
								Singletons.FileAttributeSetter.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)),Singletons.IntConstants.GetValue(11100)!=0);
							}
						}
						// The redraw comes last so that it shows the updated text, visibility and
						// list.
						Singletons.FormRefresher.Call(this);
					}else if(Singletons.SingletonHolder07.Call(Singletons.TabPageAccessor.Invoke(selectedPage),Singletons.ResourceLookup.GetString(19197))){
						TabP=Singletons.ResourceLookup.GetString(18727);
						// Collapse runs before refresh. A failure in either one skips the rest of
						// this try but not the steps below it.
						try{
							Singletons.ControlInvoker.Call(this,new Action(CollapseDownloadGroupsAll));
							Singletons.ControlInvoker.Call(this,new Action(RefreshDownloadGroupsAll));
						}catch{}
						expand=Singletons.IntConstants.GetValue(11104)!=0;
						if(Singletons.ComboBoxCountComparer.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsDown))==Singletons.IntConstants.GetValue(11108)){
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(19007));
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11112)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11116)!=0);
						}
						else{
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11120)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11124)!=0);
							Singletons.TextSetter.Invoke(btnWork,Singletons.ResourceLookup.GetString(16407));
							Singletons.SingletonHolder15.Invoke(btnWork,Singletons.InstanceHolder038.Call());
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(19054));
						}
						if(Singletons.FileExistence.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
							if(Singletons.SingletonHolder16.Call(this,Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
								Singletons.FileAttributeSetter.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)),Singletons.IntConstants.GetValue(11128)!=0);
							}
						}
						Singletons.FormRefresher.Call(this);
					}else if(Singletons.SingletonHolder07.Call(Singletons.TabPageAccessor.Invoke(selectedPage),Singletons.ResourceLookup.GetString(19214))){
						TabP=Singletons.ResourceLookup.GetString(18742);
						try{
							Singletons.ControlInvoker.Call(this,new Action(CollapseSupplementGroups));
							Singletons.ControlInvoker.Call(this,new Action(RefreshSupplementGroups));
						}catch{}
						expand=Singletons.IntConstants.GetValue(11132)!=0;
						if(Singletons.ComboBoxCountComparer.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsSupList))==Singletons.IntConstants.GetValue(11136)){
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(19150));
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11140)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11144)!=0);
						}
						else{
							// The label is built from a format string, UpsSupList's current count
							// and a trailing resource string.
							Singletons.TextSetter.Invoke(worktext,Singletons.StringFormatter.Call(Singletons.ResourceLookup.GetString(19231),Singletons.ComboBoxCountComparer.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsSupList)),Singletons.ResourceLookup.GetString(433)));
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11148)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11152)!=0);
						}
						if(Singletons.FileExistence.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
							if(Singletons.SingletonHolder16.Call(this,Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
								Singletons.FileAttributeSetter.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)),Singletons.IntConstants.GetValue(11156)!=0);
							}
						}
						Singletons.FormRefresher.Call(this);
					}else if(Singletons.SingletonHolder07.Call(Singletons.TabPageAccessor.Invoke(selectedPage),Singletons.ResourceLookup.GetString(19276))){
						TabP=Singletons.ResourceLookup.GetString(18755);
						try{
							expand=Singletons.IntConstants.GetValue(11160)!=0;
							Singletons.ListViewClearer.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsList));
							ListViewItem lvi=null;
							var testR= Singletons.FileEnumerator.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)), Singletons.ResourceLookup.GetString(12407),(SearchOption)Singletons.IntConstants.GetValue(11164));
							// The start index and the step both come from constants, so not every
							// entry of testR has to be visited.
							for(int o=Singletons.IntConstants.GetValue(11168);o<testR.Length;o+=Singletons.IntConstants.GetValue(11176)){
								string path=testR[o];
								lvi= Singletons.ListItemFactory.Call();
								Singletons.SubItemAdder.Invoke(lvi,Singletons.FileNameProvider.Call(path));
								Singletons.SingletonHolder11.Invoke(Singletons.InstanceHolder133.Invoke(lvi),path);
								Singletons.ItemTextSetter.Invoke(lvi,path);
								Singletons.ItemIndexSetter.Invoke(lvi,Singletons.IntConstants.GetValue(11172));
								// An item is added only if no item with its key is already in
								// UpsList, so duplicate keys from the enumeration are added once.
								if(Singletons.ListItemFinder.Invoke(UpsList,Singletons.ItemKeyProvider.Invoke(lvi))==null){
									Singletons.ListItemAdder.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsList),lvi);
								}
							}
							if(Singletons.ComboBoxCountComparer.Invoke(Singletons.ComboBoxItemCounter.Invoke(UpsList))==Singletons.IntConstants.GetValue(11180)){
								Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(15357));
								Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11184)!=0);
								Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11188)!=0);
							}
							else{
								Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(19293));
								Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11192)!=0);
								Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11196)!=0);
							}
						}catch{}
						// This runs after the try above, so it can overwrite the status set at 110
						// or 115. The existence result is turned into 0 or 1 before it is compared
						// with the constant.
						if((Singletons.FileExistence.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))?1:0)==Singletons.IntConstants.GetValue(11200)){
							Singletons.TextSetter.Invoke(worktext,Singletons.ResourceLookup.GetString(15357));
							Singletons.ControlVisibilitySetter.Invoke(btnWork,Singletons.IntConstants.GetValue(11204)!=0);
							Singletons.ControlVisibilitySetter.Invoke(seperator,Singletons.IntConstants.GetValue(11208)!=0);
						}
						if(Singletons.FileExistence.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
							if(Singletons.SingletonHolder16.Call(this,Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)))){
								Singletons.FileAttributeSetter.Call(Singletons.InstanceHolder129.Call(Singletons.SingletonHolder332.Invoke(Singletons.SingletonHolder66.Call()),Singletons.ResourceLookup.GetString(12384)),Singletons.IntConstants.GetValue(11212)!=0);
							}
						}
						Singletons.FormRefresher.Call(this);
					}
				}
			}catch(Exception ex){
				var exMess =Singletons.ErrorMessageBox.Call(this,Singletons.SingletonHolder34.Invoke(ex),Singletons.ResourceLookup.GetString(1215));
			}
		}
	}
}
