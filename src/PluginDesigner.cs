namespace WHDownloader
{
    sealed class PluginDesigner
    {
        internal static readonly PluginDesigner currentUri;
    }
}
