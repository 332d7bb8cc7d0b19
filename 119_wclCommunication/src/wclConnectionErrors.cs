/*
 * Defines integer error codes for two groups, connection errors and OBEX errors. Each code is a
 * fixed offset from its group's base value, so the value shows both which group the code is in and
 * where it sits within that group. Every value is a compile-time constant built from a base plus a
 * small offset. No code in this file runs or changes at run time.
 */
namespace wclCommunication
{
    /// <summary>
    /// Static holder for the constants only, with no state or methods, so these codes can be shared
    /// across the namespace without creating an instance.
    /// </summary>
    public static class wclConnectionErrors
    {
        /// <summary>
        /// Base of the connection group, 0x30000 (196608). All connection codes are this value plus
        /// a small offset, and the values are far below int.MaxValue, so unchecked never changes a
        /// result here.
        /// </summary>
        public const int WCL_E_CONNECTION_BASE = unchecked((int)0x30000);
        /// <summary>
        /// The offsets run 0, 1, 2 and so on with no gaps. Add a new code after the last offset in
        /// its group, because renumbering existing offsets would change values that code elsewhere
        /// may already compare against.
        /// </summary>
        public const int WCL_E_CONNECTION_ACTIVE = unchecked(WCL_E_CONNECTION_BASE + 0);
        public const int WCL_E_CONNECTION_NOT_ACTIVE = unchecked(WCL_E_CONNECTION_BASE + 1);
        public const int WCL_E_CONNECTION_UNABLE_CREATE_TERMINATE_EVENT = unchecked(WCL_E_CONNECTION_BASE + 2);
        public const int WCL_E_CONNECTION_UNABLE_CREATE_CONNECTION_COMPLETE_EVENT = unchecked(WCL_E_CONNECTION_BASE + 3);
        public const int WCL_E_CONNECTION_UNABLE_START_COMMUNICATION = unchecked(WCL_E_CONNECTION_BASE + 4);
        public const int WCL_E_CONNECTION_TERMINATED = unchecked(WCL_E_CONNECTION_BASE + 5);
        public const int WCL_E_CONNECTION_TERMINATED_BY_USER = unchecked(WCL_E_CONNECTION_BASE + 6);
        public const int WCL_E_CONNECTION_UNABLE_CREATE_INIT_EVENT = unchecked(WCL_E_CONNECTION_BASE + 7);
        public const int WCL_E_CONNECTION_CLOSED = unchecked(WCL_E_CONNECTION_BASE + 8);
        public const int WCL_E_CONNECTION_UNEXPECTED = unchecked(WCL_E_CONNECTION_BASE + 9);
        public const int WCL_E_CONNECTION_UNABLE_CREATE_OR_INIT_CLIENT = unchecked(WCL_E_CONNECTION_BASE + 10);
        /// <summary>
        /// The last connection code is base plus 11, which is 0x3000B. That leaves 0xFF5 unused
        /// values before the OBEX base, so the two groups cannot overlap.
        /// </summary>
        public const int WCL_E_CONNECTION_UNABLE_FIND_CLIENT_CLASS = unchecked(WCL_E_CONNECTION_BASE + 11);

        /// <summary>
        /// Base of the OBEX group, 0x31000 (200704), placed 0x1000 above the connection base so
        /// each group has its own range.
        /// </summary>
        public const int WCL_E_OBEX_BASE = unchecked((int)0x31000);
        public const int WCL_E_OBEX_NOT_CONNECTED = unchecked(WCL_E_OBEX_BASE + 0);
        public const int WCL_E_OBEX_CONNECTED = unchecked(WCL_E_OBEX_BASE + 1);
        public const int WCL_E_OBEX_OPERATION_IN_PROGRESS = unchecked(WCL_E_OBEX_BASE + 2);
        public const int WCL_E_OBEX_CONTINUE = unchecked(WCL_E_OBEX_BASE + 3);
        public const int WCL_E_OBEX_CREATED = unchecked(WCL_E_OBEX_BASE + 4);
        public const int WCL_E_OBEX_ACCEPTED = unchecked(WCL_E_OBEX_BASE + 5);
        public const int WCL_E_OBEX_NON_AUTHORITATIVE = unchecked(WCL_E_OBEX_BASE + 6);
        public const int WCL_E_OBEX_NO_CONTENT = unchecked(WCL_E_OBEX_BASE + 7);
        public const int WCL_E_OBEX_RESET_CONTENT = unchecked(WCL_E_OBEX_BASE + 8);
        public const int WCL_E_OBEX_PARTIAL_CONTENT = unchecked(WCL_E_OBEX_BASE + 9);
        public const int WCL_E_OBEX_MULTIPLE_CHOICES = unchecked(WCL_E_OBEX_BASE + 10);
        public const int WCL_E_OBEX_MOVED_PERMANENTLY = unchecked(WCL_E_OBEX_BASE + 11);
        public const int WCL_E_OBEX_MOVED_TEMPORARY = unchecked(WCL_E_OBEX_BASE + 12);
        public const int WCL_E_OBEX_SEE_OTHER = unchecked(WCL_E_OBEX_BASE + 13);
        public const int WCL_E_OBEX_NOT_MODIFIED = unchecked(WCL_E_OBEX_BASE + 14);
        public const int WCL_E_OBEX_USE_PROXY = unchecked(WCL_E_OBEX_BASE + 15);
        public const int WCL_E_OBEX_BAD_REQUEST = unchecked(WCL_E_OBEX_BASE + 16);
        public const int WCL_E_OBEX_UNAUTHORIZED = unchecked(WCL_E_OBEX_BASE + 17);
        public const int WCL_E_OBEX_PAYMENT_REQUIRED = unchecked(WCL_E_OBEX_BASE + 18);
        public const int WCL_E_OBEX_FORBIDDEN = unchecked(WCL_E_OBEX_BASE + 19);
        /// <summary>
        /// Worked value: 0x31000 + 20 = 0x31014, which is 200724.
        /// </summary>
        public const int WCL_E_OBEX_NOT_FOUND = unchecked(WCL_E_OBEX_BASE + 20);
        public const int WCL_E_OBEX_METHOD_NOT_ALLOWED = unchecked(WCL_E_OBEX_BASE + 21);
        public const int WCL_E_OBEX_NOT_ACCEPTABLE = unchecked(WCL_E_OBEX_BASE + 22);
        public const int WCL_E_OBEX_PROXY_AUTH_REQUIRED = unchecked(WCL_E_OBEX_BASE + 23);
        public const int WCL_E_OBEX_REQUEST_TIMEOUT = unchecked(WCL_E_OBEX_BASE + 24);
        public const int WCL_E_OBEX_CONFLICT = unchecked(WCL_E_OBEX_BASE + 25);
        public const int WCL_E_OBEX_GONE = unchecked(WCL_E_OBEX_BASE + 26);
        public const int WCL_E_OBEX_LENGTH_REQUIRED = unchecked(WCL_E_OBEX_BASE + 27);
        public const int WCL_E_OBEX_PRECONDITION_FAILED = unchecked(WCL_E_OBEX_BASE + 28);
        public const int WCL_E_OBEX_REQUEST_TOO_LARGE = unchecked(WCL_E_OBEX_BASE + 29);
        public const int WCL_E_OBEX_URL_TOO_LARGE = unchecked(WCL_E_OBEX_BASE + 30);
        public const int WCL_E_OBEX_UNSUPPORTED_MEDIA_TYPE = unchecked(WCL_E_OBEX_BASE + 31);
        public const int WCL_E_OBEX_INTERNAL = unchecked(WCL_E_OBEX_BASE + 32);
        public const int WCL_E_OBEX_NOT_IMPLEMENTED = unchecked(WCL_E_OBEX_BASE + 33);
        public const int WCL_E_OBEX_BAD_GATEWAY = unchecked(WCL_E_OBEX_BASE + 34);
        public const int WCL_E_OBEX_SERVICE_UNAVAILABLE = unchecked(WCL_E_OBEX_BASE + 35);
        public const int WCL_E_OBEX_GATEWAY_TIMEOUT = unchecked(WCL_E_OBEX_BASE + 36);
        public const int WCL_E_OBEX_HTTP_VERSION_NOT_SUPPORTED = unchecked(WCL_E_OBEX_BASE + 37);
        public const int WCL_E_OBEX_DATABASE_FULL = unchecked(WCL_E_OBEX_BASE + 38);
        public const int WCL_E_OBEX_DATABASE_LOCKED = unchecked(WCL_E_OBEX_BASE + 39);
        /// <summary>
        /// This entry and the next separate an operation ended by a disconnect (offset 40) from one
        /// ended by the user (offset 41), so each case gets its own code.
        /// </summary>
        public const int WCL_E_OBEX_OPERATION_TERMINATED_BY_DISCONNECT = unchecked(WCL_E_OBEX_BASE + 40);
        public const int WCL_E_OBEX_OPERATION_TERMINATED_BY_USER = unchecked(WCL_E_OBEX_BASE + 41);
        public const int WCL_E_OBEX_INVALID_OPERATION_SEQUENCE = unchecked(WCL_E_OBEX_BASE + 42);
        public const int WCL_E_OBEX_DISCONNECTED = unchecked(WCL_E_OBEX_BASE + 43);
        /// <summary>
        /// The last OBEX code is base plus 44, which is 0x3102C. The next free offset in this group
        /// is 45.
        /// </summary>
        public const int WCL_E_OBEX_UNEXPECTED = unchecked(WCL_E_OBEX_BASE + 44);
    }
}
