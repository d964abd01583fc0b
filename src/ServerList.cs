namespace WHDownloader
{
    sealed class ServerList
    {
        protected internal static readonly ServerList currentUri;
    }
}
