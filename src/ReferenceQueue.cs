using System;

namespace WHDownloader
{
    [Flags]
    public enum ReferenceQueue : uint
    {
        currentUri = 1,
        uriPosition = 2,
        timerInstance = 4,
        captionInstance = 8,
        outputHandle = 16,
        cancelAvailable = 32,
        parentNode = 64,
        previousAddress = 128,
        parentHandler = 256,
        reasonList = 983551,
        nextSession = 131080,
        queryEnabled = 131296,
        userDataToken = 131072
    }
}
