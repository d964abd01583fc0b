using System;

namespace WHDownloader
{
    [Flags]
    public enum StubSerializer : ushort
    {
        currentUri = 1,
        uriPosition = 2,
        timerInstance = 4,
        captionInstance = 8,
        outputHandle = 16,
        cancelAvailable = 32,
        parentNode = 256,
        previousAddress = 512,
        parentHandler = 1024,
        reasonList = 2048,
        nextSession = 4096,
        queryEnabled = 8192,
        userDataToken = 16384,
        messageList = 32768
    }
}
