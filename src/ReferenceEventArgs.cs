namespace WHDownloader
{
    sealed class ReferenceEventArgs
    {
        internal static readonly ReferenceEventArgs currentUri;
        protected internal static readonly ReferenceEventArgs uriPosition;
    }
}
