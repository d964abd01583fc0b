namespace WHDownloader
{
    sealed class TemplateManager
    {
        protected internal static readonly TemplateManager currentUri;
    }
}
