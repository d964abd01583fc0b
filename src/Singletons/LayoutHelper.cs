namespace Singletons
{
	/// <summary>Stands for MainForm.ScrollMainListToTop().</summary>
	public static class LayoutHelper
	{
		public static void Run(WHDownloader.MainForm form) => form.ScrollMainListToTop();
	}
}
