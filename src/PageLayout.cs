namespace WHDownloader {
    sealed class PageLayout {
        internal static readonly PageLayout currentUri;
    }
}
