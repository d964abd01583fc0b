namespace WHDownloader
{
    sealed class TemplateService
    {
        internal static readonly TemplateService currentUri;
    }
}
