namespace WHDownloader
{
    internal static class NodeTree
    {
        /// <summary>
        /// Each value is cast to uint and used as a lookup key into strings.
        /// </summary>
        public enum EditorEditor
        {
            currentUri = 370,
            uriPosition = 384,
            timerInstance = 391,
            captionInstance = 402,
            outputHandle = 427,
            cancelAvailable = 435,
        }
        /// <summary>
        /// Built once, when NodeTree is first used; both overloads share it.
        /// </summary>
        private static DeviceManager strings = new DeviceManager(RegistryScope.SortSolution(30818));

        public static string GetString(EditorEditor e)
        {
            return strings.HideDialog((uint)e);
        }

        /// <summary>
        /// Passes the extra strings along with the key.
        /// </summary>
        public static string GetString(EditorEditor e, params string[] m)
        {
            return strings.HideDialog((uint)e, m);
        }
    }
}
