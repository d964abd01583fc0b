namespace WHDownloader
{
    sealed class RegistryDesigner
    {
        internal static readonly RegistryDesigner currentUri;
    }
}
