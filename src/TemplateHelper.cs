namespace WHDownloader
{
    sealed class TemplateHelper
    {
        protected internal static readonly TemplateHelper currentUri;
    }
}
