namespace WHDownloader
{
    sealed class TemplateSet
    {
        protected internal static readonly TemplateSet currentUri;
    }
}
