namespace WHDownloader
{
    sealed class RegistryTable
    {
        protected internal static readonly RegistryTable currentUri;
    }
}
