namespace WHDownloader
{
    sealed class PluginScope
    {
        protected internal static readonly PluginScope currentUri;
    }
}
