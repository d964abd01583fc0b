using System;

namespace WHDownloader
{
    [Flags]
    public enum RegistryList : uint
    {
        currentUri = 65536,
        uriPosition = 131072,
        timerInstance = 262144,
        captionInstance = 524288,
        outputHandle = 1048576,
        cancelAvailable = 983040,
        parentNode = 131072,
        previousAddress = 131072,
        parentHandler = 131072,
        reasonList = 2031616,
        nextSession = 65535,
        queryEnabled = 16777216,
        userDataToken = 33554432,
        messageList = 2147483648,
        handlerList = 1073741824,
        firstWrapper = 536870912,
        rootLine = 268435456,
        childFilter = 1,
        containerToken = 2,
        keywordsID = 4,
        userDataHeader = 8,
        nextOutput = 16,
        logLength = 32,
        dataList = 64,
        parentPropStore = 128,
        valuesList = 256,
        valuesInstance = 512,
        nameCache = 1024,
        childWrapper = 2048,
        valuesAvailable = 2035711
    }
}
