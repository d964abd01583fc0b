namespace WHDownloader
{
	using Singletons;
	using System;
	using System.Threading;
	using System.Windows.Forms;
	public partial class MainForm : Form
	{
		private void OnListChosen(object sender, EventArgs e)
		{
			Downloader.DLang(Thread.CurrentThread, ResourceLookup.Get(554));
			try
			{
				ActiveControl = DLocation;
				if (loadLists.Text != ResourceLookup.Get(19400) | (string.IsNullOrEmpty(loadLists.Text) ? 1 : 0) == IntConstants.Get(11272))
				{
					HandlerContext context = new HandlerContext();
					context.Owner = this;
					DisposeTrayIcons();
					tabLayout.SelectTab(tabPage1);
					MainList.SetGroupState((ListViewGroupCollapse.ListViewGroupState)IntConstants.Get(11276));
					UpsDown.SetGroupState((ListViewGroupCollapse.ListViewGroupState)IntConstants.Get(11280));
					UpsSupList.SetGroupState((ListViewGroupCollapse.ListViewGroupState)IntConstants.Get(11284));
					clone.Clear();
					busy = IntConstants.Get(11288) != 0;
					SSLoad = IntConstants.Get(11292) != 0;
					worktext.Text = "";
					info.Enabled = IntConstants.Get(11296) != 0;
					tabLayout.Enabled = IntConstants.Get(11300) != 0;
					btnWork.Visible = IntConstants.Get(11304) != 0;
					seperator.Visible = IntConstants.Get(11308) != 0;
					btnWork.Text = ResourceLookup.Get(5978);
					btnWork.Image = My.Resources.Resources.download;
					tabPage1.Text = ResourceLookup.Get(8886);
					tabPage2.Text = ResourceLookup.Get(19338);
					tabPage3.Text = ResourceLookup.Get(6068);
					MainList.Items.Clear();
					UpsDown.Items.Clear();
					UpsSupList.Items.Clear();
					Invoke(new Action(() => UpdateColumnDisplay(MainList)));
					Invoke(new Action(() => UpdateColumnDisplay(UpsDown)));
					Invoke(new Action(() => UpdateColumnDisplay(UpsSupList)));
					MainList.Columns[IntConstants.Get(11312)].Text = ResourceLookup.Get(6038);
					UpsDown.Columns[IntConstants.Get(11316)].Text = ResourceLookup.Get(6038);
					UpsSupList.Columns[IntConstants.Get(11320)].Text = ResourceLookup.Get(6038);
					Invoke(new Action(() => AutoResizeColumns(MainList)));
					worktext.Text = ResourceLookup.Get(19435);
					Application.DoEvents();
					TrimWorkingSet();
					context.Message = string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceLookup.Get(12416));
					string listName = loadLists.Text;
					if (listName == ResourceLookup.Get(13793))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19555));
					}
					else if (listName == ResourceLookup.Get(13964))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19590));
					}
					else if (listName == ResourceLookup.Get(13451))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19625));
					}
					else if (listName == ResourceLookup.Get(13622))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19660));
					}
					else if (listName == ResourceLookup.Get(13109))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19695));
					}
					else if (listName == ResourceLookup.Get(13280))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19730));
					}
					else if (listName == ResourceLookup.Get(12441))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19765));
					}
					else if (listName == ResourceLookup.Get(12604))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19796));
					}
					else if (listName == ResourceLookup.Get(12767))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19827));
					}
					else if (listName == ResourceLookup.Get(12938))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19862));
					}
					else if (listName == ResourceLookup.Get(14135))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19897));
					}
					else if (listName == ResourceLookup.Get(14338))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19948));
					}
					else if (listName == ResourceLookup.Get(14541))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(19999));
					}
					else if (listName == ResourceLookup.Get(14708))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(20032));
					}
					else if (listName == ResourceLookup.Get(14875))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(20065));
					}
					else if (listName == ResourceLookup.Get(19528))
					{
						context.Message = string.Concat(context.Message, ResourceLookup.Get(20098));
					}
					try
					{
						MainList.BeginUpdate();
						Invoke(new Action(context.SendStatus));
						MainList.EndUpdate();
					}
					catch (Exception f)
					{
						MessageBox.Show(this, f.Message, ResourceLookup.Get(1215));
					}
					try
					{
						MainList.BeginUpdate();
						Invoke(new Action(FinishLoad));
						MainList.EndUpdate();
					}
					catch (Exception g)
					{
						MessageBox.Show(this, g.Message, ResourceLookup.Get(1215));
					}
					try
					{
						UpsSupList.BeginUpdate();
						Invoke(new Action(LoadAllLists));
						UpsSupList.EndUpdate();
					}
					catch (Exception h)
					{
						MessageBox.Show(this, h.Message, ResourceLookup.Get(1215));
					}
				}
			}
			catch (Exception i)
			{
				MessageBox.Show(this, i.Message, ResourceLookup.Get(1215));
			}
		}
	}
}
