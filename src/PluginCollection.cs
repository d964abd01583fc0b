namespace WHDownloader
{
    sealed class PluginCollection
    {
        protected internal static readonly PluginCollection currentUri;
    }
}
