namespace WHDownloader
{
    sealed class PluginType
    {
        internal static readonly PluginType currentUri;
    }
}
