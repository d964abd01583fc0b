namespace Singletons
{
	/// <summary>Stands for MainForm.EnsureItem().</summary>
	public static class LayoutHelper
	{
		public static void Run(WHDownloader.MainForm form) => form.EnsureItem();
	}
}
