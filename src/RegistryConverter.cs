namespace WHDownloader
{
    sealed class RegistryConverter
    {
        protected internal static readonly RegistryConverter currentUri;
    }
}
