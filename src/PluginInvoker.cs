namespace WHDownloader
{
    sealed class PluginInvoker
    {
        protected internal static readonly PluginInvoker currentUri;
        internal static readonly PluginInvoker uriPosition;
    }
}
