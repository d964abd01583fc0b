namespace WHDownloader {
    sealed class PageContext {
        protected internal static readonly PageContext currentUri;
    }
}
