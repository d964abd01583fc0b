namespace WHDownloader
{
    sealed class RegistrySettings
    {
        protected internal static readonly RegistrySettings currentUri;
    }
}
