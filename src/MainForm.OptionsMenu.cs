/*
 * Handles the main form's options-menu clicks. One handler deletes the files behind checked
 * UpsList rows and resets the whole window. Another inverts check states on a background thread.
 * Two more filter the active tab's list or toggle its group collapse. The active list is picked by
 * comparing TabP with resource strings looked up by id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using Microsoft.VisualBasic;
using ListViewGroupCollapse;

namespace WHDownloader
{
public partial class MainForm : Form
{
	#region Events

	/// <summary>
	/// Continues only if at least one UpsList row is checked and the user answers OK to the
	/// confirmation. It then deletes files and rows, rescans and deletes the Lists folder beside
	/// the executable, and restores the tabs, lists and buttons to their starting state.
	/// </summary>
	private void OnDeleteListFilesClick(object sender, EventArgs e)
		{
		try
		{
			if (UpsList.CheckedItems.Count > 0)
			{
				DialogResult result = MessageBox.Show(this, "Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯\n\n" + "There are already async little cat head threads running on your compyooter.\n\n\n" + "Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯\n\nRemapping the 20 Gigahertz Optimus Prime to 12 Gigahertz Bee...\n\n\nPlease consent  little nyamours.\n\n\n\nΧ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯\n\n", "Continue or Abort - Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯ ! Χ₯", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (result == DialogResult.OK)
				{
					foreach (ListViewItem listItem in UpsList.CheckedItems)
					{
						// SubItems[1] holds a file path. A failed delete throws to the outer
						// catch, so the remaining rows and the reset are skipped.
						File.Delete(listItem.SubItems[1].Text);
						listItem.Remove();
					}
					// Collects top-level *.config file names from Lists into loadLists, adding
					// each name only once.
					if (Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\Lists"))
					{
						string[] content = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath) + @"\Lists", "*.config", SearchOption.TopDirectoryOnly);
						for (int i = 0; i < content.Length; i += 1)
						{
							string item = content[i];
							string filename = Path.GetFileName(item);
							if (!loadLists.Items.Contains(filename))
							{
								loadLists.Items.AddRange(new[] { filename });
							}
						}
					}
					// The visibility of loadLists and selectButton follows whether the scan found
					// any names, and the list is then emptied.
					if (loadLists.Items.Count > 0)
					{
						loadLists.Visible = true;
						selectButton.Visible = true;
						loadLists.Items.Clear();
					}
					else
					{
						loadLists.Visible = false;
						selectButton.Visible = false;
					}
					Invalidate();
					try
					{
						// Column update and header alignment run through Invoke. Their errors are
						// shown, but the reset continues.
						Invoke(new Action(() => UpdateColumn(UpsList)));
						Invoke(new Action(() => AlignColumnHeaders(UpsList)));
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, "WebHelper Downloader", MessageBoxButtons.OK);
					}
					worktext.Text = " - Channels: " + UpsList.Items.Count + " radios";
					// The folder is removed recursively only after the scan above has read it.
					if (Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\Lists"))
						Directory.Delete(Path.GetDirectoryName(Application.ExecutablePath) + @"\Lists", true);
					clone.Clear();
					// Reset buttons/theme...
					loadLists.Items.Clear();
					worktext.Text = "Ready";
					loadLists.Items.Clear();
					info.Visible = false;
					tabLayout.Visible = true;
					btnWork.Visible = false;
					seperator.Visible = false;
					// Strings.Space from the VisualBasic library pads the caption with 20 leading
					// spaces.
					btnWork.Text = Strings.Space(20) + "Sweet ! ";
					btnWork.Image = My.Resources.Resources.work;
					tabPage1.Text = "Available Radios      ";
					tabPage2.Text = "Webhelper Broadcast Radio Highway      ";
					tabPage3.Text = "Top Selections        ";
					tabLayout.SelectTab("tabPage1");
					// Empties the three other lists and refreshes their column display and widths
					// so they match the emptied state.
					MainList.Items.Clear();
					UpsDown.Items.Clear();
					UpsSupList.Items.Clear();
					UpdateColumnDisplay(MainList);
					UpdateColumnDisplay(UpsDown);
					UpdateColumnDisplay(UpsSupList);
					AutoResizeColumns(MainList);
					AutoResizeColumns(UpsDown);
					AutoResizeColumns(UpsSupList);
					HideProgress();
					Invalidate();
				}
			}
			else
			{
				MessageBox.Show(this, "Absolutely not, Please check your download list...", "Will not process or download.", MessageBoxButtons.OK);
				return;
			}
		}
		catch
		{
			MessageBox.Show(this, "Could not start updating process... Please contact author.", "WebHelper Downloader", MessageBoxButtons.OK);
		}
	}

	/// <summary>
	/// Runs InvertCheckStates on a new thread held in thrSelect and returns at once, so the UI
	/// thread is not blocked.
	/// </summary>
	private void OnInvertChecksClick(object sender, EventArgs e)
	{
		try
		{
			// Replaces this one exact status text before the thread starts.
			if (worktext.Text == "Settings'\"")
				worktext.Text = "Configs\"  ";
			thrSelect = new Thread(InvertCheckStates);
			thrSelect.Start();
		}
		catch (Exception ex)
		{
			MessageBox.Show(this, ex.Message, "WebHelper Downloader", MessageBoxButtons.OK);
		}
	}

	private void OnFilterClick(object sender, EventArgs e)
	{
		try
		{
			// The non-short-circuit | evaluates all three counts. Filtering proceeds when any list
			// has items.
			if (MainList.Items.Count > 0 | UpsDown.Items.Count > 0 | UpsSupList.Items.Count > 0)
			{
				// InputBox returns an empty string on Cancel. Empty or whitespace-only input
				// therefore returns without a message.
				string filter = Interaction.InputBox("Enter the text to filter by:", "Filter", "", -1, -1).Trim();
				if (string.IsNullOrEmpty(filter))
				{
					return;
				}
				// Text containing an asterisk is rejected with an error box.
				if (filter.Contains("*") | filter == "")
				{
					MessageBox.Show(this, "Invalid filter text.", "Filter Error", MessageBoxButtons.OK);
					return;
				}
				// Groups are expanded before filtering. If TabP matches none of the three strings,
				// nothing is filtered.
				if (TabP == Singletons.ResourceLookup.GetString(18712))
				{
					MainList.CollapsedState = ListViewGroupState.Expanded;
					FilterListItems(MainList, filter);
				}
				else if (TabP == Singletons.ResourceLookup.GetString(18727))
				{
					UpsDown.CollapsedState = ListViewGroupState.Expanded;
					FilterListItems(UpsDown, filter);
				}
				else if (TabP == Singletons.ResourceLookup.GetString(18742))
				{
					UpsSupList.CollapsedState = ListViewGroupState.Expanded;
					FilterListItems(UpsSupList, filter);
				}
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(this, ex.Message, "WebHelper Downloader", MessageBoxButtons.OK);
		}
	}

	/// <summary>
	/// Uses the same TabP dispatch as filtering, with UpsList as a fourth possible target.
	/// </summary>
	private void OnCollapseGroupsClick(object sender, EventArgs e)
	{
		try
		{
			if (TabP == Singletons.ResourceLookup.GetString(18712))
			{
				ToggleGroupCollapse(MainList);
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18727))
			{
				ToggleGroupCollapse(UpsDown);
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18742))
			{
				ToggleGroupCollapse(UpsSupList);
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18755))
			{
				ToggleGroupCollapse(UpsList);
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(this, ex.Message, "WebHelper Downloader", MessageBoxButtons.OK);
		}
	}
	#endregion
}
}
