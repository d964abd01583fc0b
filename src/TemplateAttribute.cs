namespace WHDownloader
{
    sealed class TemplateAttribute
    {
        protected internal static readonly TemplateAttribute currentUri;
    }
}
