namespace WHDownloader
{
    sealed class TemplateLoader
    {
        protected internal static readonly TemplateLoader currentUri;
    }
}
