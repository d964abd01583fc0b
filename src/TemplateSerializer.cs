namespace WHDownloader
{
    sealed class TemplateSerializer
    {
        internal static readonly TemplateSerializer currentUri;
    }
}
