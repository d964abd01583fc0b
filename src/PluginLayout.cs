namespace WHDownloader
{
    sealed class PluginLayout
    {
        internal static readonly PluginLayout currentUri;
    }
}
