using System.Drawing;

namespace Singletons
{
	/// <summary>Stands for My.Resources.Resources.download (the btnWork image).</summary>
	public static class ResourceImages
	{
		public static Image Call() => WHDownloader.My.Resources.Resources.download;

		public static Image Invoke() => WHDownloader.My.Resources.Resources.download;
	}
}
