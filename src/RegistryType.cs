namespace WHDownloader
{
    sealed class RegistryType
    {
        protected internal static readonly RegistryType currentUri;
    }
}
