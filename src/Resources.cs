// The program's images and icons. The art is not in the repository: each is a blank 16x16 placeholder,
// made anew on every read, as a resource manager hands out a new object each time.
using System.Drawing;

namespace WHDownloader.Resources
{
	internal static class ResourceMain
	{
		internal static Bitmap export16 => Placeholder.Image();
		internal static Bitmap download16 => Placeholder.Image();
	}

	internal static class Placeholder
	{
		internal static Bitmap Image() => new Bitmap(16, 16);

		internal static Icon Icon()
		{
			using (Bitmap image = Image())
				return System.Drawing.Icon.FromHandle(image.GetHicon());
		}
	}
}

namespace WHDownloader.My.Resources
{
	using WHDownloader.Resources;

	internal static class Resources
	{
		internal static Bitmap work => Placeholder.Image();
		internal static Bitmap download => Placeholder.Image();
		internal static Bitmap alcohol => Placeholder.Image();
		internal static Icon WHD => Placeholder.Icon();
		internal static Icon red_down_arrow => Placeholder.Icon();
		internal static Bitmap whO => Placeholder.Image();
		internal static Bitmap nSYf => Placeholder.Image();
		internal static Bitmap newI => Placeholder.Image();
		internal static Bitmap Mb => Placeholder.Image();
		internal static Bitmap WHLogo_Png => Placeholder.Image();
	}
}

namespace WHDownloader.My
{
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>The VB default instances ChLog reads: Forms.MainForm is the running main window.</summary>
	internal static class MyProject
	{
		internal static class Forms
		{
			internal static MainForm MainForm => Application.OpenForms.OfType<MainForm>().FirstOrDefault();
		}
	}
}

namespace WHDownloader.Properties
{
	using System.IO;

	/// <summary>
	/// The extractor's images, and the archiver the program writes into its Temp folder: the stand-in of
	/// stubs/Archiver, embedded at build time. Library and executable are the same program.
	/// </summary>
	internal static class Resources
	{
		internal static byte[] SzLibrary => Archiver();
		internal static byte[] SzExecutable => Archiver();
		internal static Icon AppIcon => WHDownloader.Resources.Placeholder.Icon();
		internal static Bitmap AddImage => WHDownloader.Resources.Placeholder.Image();
		internal static Bitmap RemoveImage => WHDownloader.Resources.Placeholder.Image();
		internal static Bitmap ExtractImage => WHDownloader.Resources.Placeholder.Image();
		internal static Bitmap ModeImage => WHDownloader.Resources.Placeholder.Image();

		private static byte[] Archiver()
		{
			using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("Archiver.exe"))
			using (MemoryStream bytes = new MemoryStream())
			{
				stream.CopyTo(bytes);
				return bytes.ToArray();
			}
		}
	}
}
