namespace WHDownloader
{
    sealed class TemplateSettings
    {
        internal static readonly TemplateSettings currentUri;
    }
}
