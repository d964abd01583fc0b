namespace WHDownloader
{
    sealed class TemplateScope
    {
        protected internal static readonly TemplateScope currentUri;
    }
}
