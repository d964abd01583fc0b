namespace WHDownloader
{
    sealed class ReferenceSerializer
    {
        protected internal static readonly ReferenceSerializer currentUri;
    }
}
