namespace WHDownloader
{
    sealed class RegistryEventArgs
    {
        protected internal static readonly RegistryEventArgs currentUri;
    }
}
