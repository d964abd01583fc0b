namespace WHDownloader
{
    sealed class PluginHelper
    {
        protected internal static readonly PluginHelper currentUri;
    }
}
