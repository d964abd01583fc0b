namespace WHDownloader
{
    sealed class RegistryQueue
    {
        protected internal static readonly RegistryQueue currentUri;
    }
}
