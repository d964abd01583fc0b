// Stand-in for Vista_Api's folder dialog (the Windows Vista IFileDialog folder picker): hands on to
// WinForms' FolderBrowserDialog, which runs under Mono.
using System;
using System.Windows.Forms;

namespace Vista_Api
{
	public class FolderBrowserDialog
	{
		public string Description { get; set; }
		public bool ShowNewFolderButton { get; set; }
		public bool UseDescriptionForTitle { get; set; }
		public Guid ClientGuid { get; set; }
		public string SelectedPath { get; set; }

		public DialogResult ShowDialog()
		{
			using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
			{
				dialog.Description = Description;
				dialog.ShowNewFolderButton = ShowNewFolderButton;
				dialog.SelectedPath = SelectedPath;
				DialogResult result = dialog.ShowDialog();
				SelectedPath = dialog.SelectedPath;
				return result;
			}
		}
	}
}
