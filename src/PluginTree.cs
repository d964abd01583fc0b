namespace WHDownloader
{
    sealed class PluginTree
    {
        protected internal static readonly PluginTree currentUri;
    }
}
