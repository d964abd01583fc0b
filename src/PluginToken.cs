namespace WHDownloader
{
    sealed class PluginToken
    {
        internal static readonly PluginToken currentUri;
    }
}
