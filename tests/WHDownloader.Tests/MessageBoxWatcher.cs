using System;
using System.Linq;
using System.Windows.Forms;

namespace WHDownloader.Tests
{
	/// <summary>Closes the message boxes the program shows while an action runs, and counts them.</summary>
	internal static class MessageBoxWatcher
	{
		internal static int ClosingEach(Action action)
		{
			int shown = 0;
			using (var timer = new Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						shown++;
						box.Close();
					}
				};
				timer.Start();
				action();
			}
			return shown;
		}
	}
}
