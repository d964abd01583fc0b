namespace WHDownloader
{
    sealed class PluginList
    {
        protected internal static readonly PluginList currentUri;
    }
}
