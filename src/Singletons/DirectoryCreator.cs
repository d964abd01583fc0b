using System.Threading;

namespace Singletons
{
	/// <summary>Stands for Downloader.DLang(thread, culture).</summary>
	public static class DirectoryCreator
	{
		public static void Call(Thread thread, string culture) => WHDownloader.Downloader.DLang(thread, culture);
		public static void Invoke(Thread thread, string culture) => WHDownloader.Downloader.DLang(thread, culture);
	}
}
