using System.Drawing;

namespace Singletons
{
	/// <summary>Stands for My.Resources.Resources.work (the btnWork image).</summary>
	public static class InstanceHolder038
	{
		public static Image Call() => WHDownloader.My.Resources.Resources.work;
	}
}
