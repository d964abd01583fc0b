namespace WHDownloader
{
	using Singletons;
	using System;
	using System.Windows.Forms;
	public partial class MainForm : Form
	{
		private void InitializeWorkspace(object sender, EventArgs e)
		{
			DirectoryCreator.Invoke(SingletonHolder65.Invoke(), ResourceLookup.Get(554));
			try
			{
				DownloadLocationLoader.Invoke(this, DLocation);
				if (InstanceHolder030.Invoke(ComboBoxTextGetter.Apply(loadLists), ResourceLookup.Get(19400)) | (InstanceHolder148.Invoke(ComboBoxTextGetter.Apply(loadLists)) ? 1 : 0) == IntConstants.Get(11272))
				{
					HandlerContext context = new HandlerContext();
					context.Owner = this;
					FormPreparer.Invoke(this);
					TabSelector.Apply(tabLayout, tabPage1);
					GroupStateSetter.Apply(MainList, (ListViewGroupCollapse.ListViewGroupState)IntConstants.Get(11276));
					GroupStateSetter.Apply(UpsDown, (ListViewGroupCollapse.ListViewGroupState)IntConstants.Get(11280));
					GroupStateSetter.Apply(UpsSupList, (ListViewGroupCollapse.ListViewGroupState)IntConstants.Get(11284));
					ListClearer.Apply(clone);
					busy = IntConstants.Get(11288) != 0;
					SSLoad = IntConstants.Get(11292) != 0;
					TextSetter.Apply(worktext, "");
					InstanceHolder136.Apply(info, IntConstants.Get(11296) != 0);
					InstanceHolder136.Apply(tabLayout, IntConstants.Get(11300) != 0);
					ControlVisibilitySetter.Apply(btnWork, IntConstants.Get(11304) != 0);
					ControlVisibilitySetter.Apply(seperator, IntConstants.Get(11308) != 0);
					TextSetter.Apply(btnWork, ResourceLookup.Get(5978));
					SingletonHolder15.Apply(btnWork, ResourceImages.Invoke());
					TabPageTextSetter.Apply(tabPage1, ResourceLookup.Get(8886));
					TabPageTextSetter.Apply(tabPage2, ResourceLookup.Get(19338));
					TabPageTextSetter.Apply(tabPage3, ResourceLookup.Get(6068));
					ListViewClearer.Apply(ComboBoxItemCounter.Apply(MainList));
					ListViewClearer.Apply(ComboBoxItemCounter.Apply(UpsDown));
					ListViewClearer.Apply(ComboBoxItemCounter.Apply(UpsSupList));
					object aa = ControlInvoker.Invoke(this, new Action(ExpandPatchView));
					object ab = ControlInvoker.Invoke(this, new Action(ExpandDownloadView));
					object ac = ControlInvoker.Invoke(this, new Action(ExpandSupplementView));
					InstanceHolder042.Apply(InstanceHolder066.Apply(GroupsGetter.Apply(MainList), IntConstants.Get(11312)), ResourceLookup.Get(6038));
					InstanceHolder042.Apply(InstanceHolder066.Apply(GroupsGetter.Apply(UpsDown), IntConstants.Get(11316)), ResourceLookup.Get(6038));
					InstanceHolder042.Apply(InstanceHolder066.Apply(GroupsGetter.Apply(UpsSupList), IntConstants.Get(11320)), ResourceLookup.Get(6038));
					ControlInvoker.Invoke(this, new Action(ResetPatchGroups));
					TextSetter.Apply(worktext, ResourceLookup.Get(19435));
					SingletonHolder322.Invoke();
					SingletonHolder122.Invoke(this);
					context.Message = InstanceHolder129.Invoke(SingletonHolder332.Apply(SingletonHolder66.Invoke()), ResourceLookup.Get(12416));
					string listName = ComboBoxTextGetter.Apply(loadLists);
					if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(13793)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19555));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(13964)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19590));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(13451)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19625));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(13622)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19660));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(13109)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19695));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(13280)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19730));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(12441)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19765));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(12604)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19796));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(12767)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19827));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(12938)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19862));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(14135)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19897));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(14338)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19948));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(14541)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(19999));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(14708)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(20032));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(14875)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(20065));
					}
					else if (SingletonHolder07.Invoke(listName, ResourceLookup.Get(19528)))
					{
						context.Message = InstanceHolder129.Invoke(context.Message, ResourceLookup.Get(20098));
					}
					try
					{
						ListViewUpdateBeginner.Apply(MainList);
						ControlInvoker.Invoke(this, new Action(context.SendStatus));
						ListViewUpdateEnder.Apply(MainList);
					}
					catch (Exception f)
					{
						DialogResult eq = ErrorMessageBox.Invoke(this, SingletonHolder34.Apply(f), ResourceLookup.Get(1215));
					}
					try
					{
						ListViewUpdateBeginner.Apply(MainList);
						object er = ControlInvoker.Invoke(this, new Action(ShowAboutBox));
						ListViewUpdateEnder.Apply(MainList);
					}
					catch (Exception g)
					{
						DialogResult ew = ErrorMessageBox.Invoke(this, SingletonHolder34.Apply(g), ResourceLookup.Get(1215));
					}
					try
					{
						ListViewUpdateBeginner.Apply(UpsSupList);
						ControlInvoker.Invoke(this, new Action(ReloadLists));
						ListViewUpdateEnder.Apply(UpsSupList);
					}
					catch (Exception h)
					{
						DialogResult fb = ErrorMessageBox.Invoke(this, SingletonHolder34.Apply(h), ResourceLookup.Get(1215));
					}
				}
			}
			catch (Exception i)
			{
				DialogResult fg = ErrorMessageBox.Invoke(this, SingletonHolder34.Apply(i), ResourceLookup.Get(1215));
			}
		}
	}
}
