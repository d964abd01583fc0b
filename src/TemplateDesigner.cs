namespace WHDownloader
{
    sealed class TemplateDesigner
    {
        protected internal static readonly TemplateDesigner currentUri;
    }
}
