namespace WHDownloader
{
    sealed class RegistryProvider
    {
        protected internal static readonly RegistryProvider currentUri;
    }
}
