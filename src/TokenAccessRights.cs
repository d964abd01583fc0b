using System;

namespace WHDownloader
{
    [Flags]
    public enum TokenAccessRights : uint
    {
        TOKEN_ASSIGN_PRIMARY = 1,
        TOKEN_DUPLICATE = 2,
        TOKEN_IMPERSONATE = 4,
        TOKEN_QUERY = 8,
        TOKEN_QUERY_SOURCE = 16,
        TOKEN_ADJUST_PRIVILEGES = 32,
        TOKEN_ADJUST_GROUPS = 64,
        TOKEN_ADJUST_DEFAULT = 128,
        TOKEN_ADJUST_SESSIONID = 256,
        TOKEN_ALL_ACCESS = 983551,
        TOKEN_READ = 131080,
        TOKEN_WRITE = 131296,
        TOKEN_EXECUTE = 131072
    }
}
