namespace WHDownloader
{
    sealed class PluginAttribute
    {
        protected internal static readonly PluginAttribute currentUri;
    }
}
