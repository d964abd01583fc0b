namespace WHDownloader
{
    sealed class PluginTable
    {
        protected internal static readonly PluginTable currentUri;
    }
}
