namespace WHDownloader
{
    sealed class PluginSettings
    {
        protected internal static readonly PluginSettings currentUri;
    }
}
