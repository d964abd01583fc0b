/*
 * Flips the checked state of every item in whichever list view matches the current tab, and runs
 * an external archiver quietly to extract an archive into a folder.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		private void InvertCheckStates()
		{
			// Creates the Extract folder under the working directory before toggling; an existing
			// folder is left as is.
			Directory.CreateDirectory("Extract");
			// TabP is compared with looked-up tab names, so only the matching list changes; no
			// match changes nothing.
			if (TabP == Singletons.ResourceLookup.GetString(18712))
			{
				// Example: checked, unchecked, checked becomes unchecked, checked, unchecked.
				for (int i = 0; i < MainList.Items.Count; i++)
				{
					if (MainList.Items[i].Checked)
					{
						MainList.Items[i].Checked = false;
					}
					else if (!MainList.Items[i].Checked)
					{
						MainList.Items[i].Checked = true;
					}
				}
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18727))
			{
				for (int i = 0; i < UpsDown.Items.Count; i++)
				{
					if (UpsDown.Items[i].Checked)
					{
						UpsDown.Items[i].Checked = false;
					}
					else if (!UpsDown.Items[i].Checked)
					{
						UpsDown.Items[i].Checked = true;
					}
				}
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18742))
			{
				for (int i = 0; i < UpsSupList.Items.Count; i++)
				{
					if (UpsSupList.Items[i].Checked)
					{
						UpsSupList.Items[i].Checked = false;
					}
					else if (!UpsSupList.Items[i].Checked)
					{
						UpsSupList.Items[i].Checked = true;
					}
				}
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18755))
			{
				for (int i = 0; i < UpsList.Items.Count; i++)
				{
					if (UpsList.Items[i].Checked)
					{
						UpsList.Items[i].Checked = false;
					}
					else if (!UpsList.Items[i].Checked)
					{
						UpsList.Items[i].Checked = true;
					}
				}
			}
		}

		public void ExtractFiles(string archiverPath, string source, string pattern, string destination)
		{
			// Any exception from the run is swallowed, so callers get no sign of failure.
			try
			{
				string[] arguments = new string[5];
				// Quoting source and destination keeps paths with spaces as single arguments.
				arguments[0] = "x -y \"";
				arguments[1] = source;
				arguments[2] = "\" -aoa -o\"";
				arguments[3] = destination;
				arguments[4] = "\"";
				// The archiver path goes in unquoted, spaces and all; Mono finds no quoted name.
				runProcess(archiverPath, string.Concat(arguments), true, ProcessWindowStyle.Hidden);
			}
			catch
			{
			}
		}
	}
}
