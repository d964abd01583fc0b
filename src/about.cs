using System;
using System.Drawing;
using System.Windows.Forms;

namespace WHDownloader
{
	/// <summary>
	/// The About box: the product's name and version. Closing it brings the hidden main window back.
	/// </summary>
	public class about : Form
	{
		public about()
		{
			Label text = new Label
			{
				Dock = DockStyle.Fill,
				TextAlign = ContentAlignment.MiddleCenter,
				Text = Application.ProductName + Environment.NewLine + Application.ProductVersion
			};
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(text);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(280, 120);
			FormClosed += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms)
					if (form is MainForm)
						form.Show();
			};
		}
	}
}
