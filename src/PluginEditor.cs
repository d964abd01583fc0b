namespace WHDownloader
{
    sealed class PluginEditor
    {
        internal static readonly PluginEditor currentUri;
    }
}
