namespace Singletons
{
	/// <summary>Stands for base.Dispose(disposing) of MainForm's Dispose override.</summary>
	public static class FormDisposer
	{
		public static void Invoke(WHDownloader.MainForm form, bool disposing) => form.DisposeForm(disposing);
	}
}
