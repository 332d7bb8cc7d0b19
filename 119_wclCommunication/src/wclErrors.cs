namespace wclCommunication
{
    /// <summary>
    /// The error codes under the names wclObex and wclObexClient read them. Each is the
    /// wclConnectionErrors code of the same condition; WCL_E_SUCCESS and WCL_E_INVALID_PARAM are the
    /// plain codes the connection classes return (0 and 0x00010000).
    /// </summary>
    public static class wclErrors
    {
        public const int WCL_E_SUCCESS = 0;
        public const int WCL_E_INVALID_PARAM = 0x00010000;
        public const int WCL_E_CONNECTION_CLOSED = wclConnectionErrors.WCL_E_CONNECTION_CLOSED;
        public const int WCL_E_OBEX_NOT_CONNECTED = wclConnectionErrors.WCL_E_OBEX_NOT_CONNECTED;
        public const int WCL_E_OBEX_ALREADY_CONNECTED = wclConnectionErrors.WCL_E_OBEX_CONNECTED;
        public const int WCL_E_OBEX_OPERATION_INCOMPLETED = wclConnectionErrors.WCL_E_OBEX_OPERATION_IN_PROGRESS;
        public const int WCL_E_OBEX_ABORT = wclConnectionErrors.WCL_E_OBEX_OPERATION_TERMINATED_BY_USER;
        public const int WCL_E_OBEX_NOT_ABORTABLE = wclConnectionErrors.WCL_E_OBEX_INVALID_OPERATION_SEQUENCE;
        public const int WCL_E_OBEX_CONNECTION_CLOSED = wclConnectionErrors.WCL_E_OBEX_DISCONNECTED;
        public const int WCL_E_OBEX_FAILURE = wclConnectionErrors.WCL_E_OBEX_UNEXPECTED;
        public const int WCL_E_OBEX_CONTINUE = wclConnectionErrors.WCL_E_OBEX_CONTINUE;
        public const int WCL_E_OBEX_CREATED = wclConnectionErrors.WCL_E_OBEX_CREATED;
        public const int WCL_E_OBEX_ACCEPTED = wclConnectionErrors.WCL_E_OBEX_ACCEPTED;
        public const int WCL_E_OBEX_NON_AUTHORITATIVE = wclConnectionErrors.WCL_E_OBEX_NON_AUTHORITATIVE;
        public const int WCL_E_OBEX_NO_CONTENT = wclConnectionErrors.WCL_E_OBEX_NO_CONTENT;
        public const int WCL_E_OBEX_RESET_CONTENT = wclConnectionErrors.WCL_E_OBEX_RESET_CONTENT;
        public const int WCL_E_OBEX_PARTIAL_CONTENT = wclConnectionErrors.WCL_E_OBEX_PARTIAL_CONTENT;
        public const int WCL_E_OBEX_MULTIPLE_CHOICES = wclConnectionErrors.WCL_E_OBEX_MULTIPLE_CHOICES;
        public const int WCL_E_OBEX_MOVED_PERMANENTLY = wclConnectionErrors.WCL_E_OBEX_MOVED_PERMANENTLY;
        public const int WCL_E_OBEX_MOVED_TEMPORARY = wclConnectionErrors.WCL_E_OBEX_MOVED_TEMPORARY;
        public const int WCL_E_OBEX_SEE_OTHER = wclConnectionErrors.WCL_E_OBEX_SEE_OTHER;
        public const int WCL_E_OBEX_NOT_MODIFIED = wclConnectionErrors.WCL_E_OBEX_NOT_MODIFIED;
        public const int WCL_E_OBEX_USE_PROXY = wclConnectionErrors.WCL_E_OBEX_USE_PROXY;
        public const int WCL_E_OBEX_BAD_REQUEST = wclConnectionErrors.WCL_E_OBEX_BAD_REQUEST;
        public const int WCL_E_OBEX_UNAUTHORIZED = wclConnectionErrors.WCL_E_OBEX_UNAUTHORIZED;
        public const int WCL_E_OBEX_PAYMENT_REQUIRED = wclConnectionErrors.WCL_E_OBEX_PAYMENT_REQUIRED;
        public const int WCL_E_OBEX_FORBIDDEN = wclConnectionErrors.WCL_E_OBEX_FORBIDDEN;
        public const int WCL_E_OBEX_NOT_FOUND = wclConnectionErrors.WCL_E_OBEX_NOT_FOUND;
        public const int WCL_E_OBEX_METHOD_NOT_ALLOWED = wclConnectionErrors.WCL_E_OBEX_METHOD_NOT_ALLOWED;
        public const int WCL_E_OBEX_NOT_ACCEPTABLE = wclConnectionErrors.WCL_E_OBEX_NOT_ACCEPTABLE;
        public const int WCL_E_OBEX_PROXY_AUTH_REQUIRED = wclConnectionErrors.WCL_E_OBEX_PROXY_AUTH_REQUIRED;
        public const int WCL_E_OBEX_REQUEST_TIMEOUT = wclConnectionErrors.WCL_E_OBEX_REQUEST_TIMEOUT;
        public const int WCL_E_OBEX_CONFLICT = wclConnectionErrors.WCL_E_OBEX_CONFLICT;
        public const int WCL_E_OBEX_GONE = wclConnectionErrors.WCL_E_OBEX_GONE;
        public const int WCL_E_OBEX_LENGTH_REQUIRED = wclConnectionErrors.WCL_E_OBEX_LENGTH_REQUIRED;
        public const int WCL_E_OBEX_PRECONDITION_FAILED = wclConnectionErrors.WCL_E_OBEX_PRECONDITION_FAILED;
        public const int WCL_E_OBEX_REQUEST_TOO_LARGE = wclConnectionErrors.WCL_E_OBEX_REQUEST_TOO_LARGE;
        public const int WCL_E_OBEX_URL_TOO_LARGE = wclConnectionErrors.WCL_E_OBEX_URL_TOO_LARGE;
        public const int WCL_E_OBEX_UNSUPPORTED_MEDIA_TYPE = wclConnectionErrors.WCL_E_OBEX_UNSUPPORTED_MEDIA_TYPE;
        public const int WCL_E_OBEX_INTERNAL = wclConnectionErrors.WCL_E_OBEX_INTERNAL;
        public const int WCL_E_OBEX_NOT_IMPLEMENTED = wclConnectionErrors.WCL_E_OBEX_NOT_IMPLEMENTED;
        public const int WCL_E_OBEX_BAD_GATEWAY = wclConnectionErrors.WCL_E_OBEX_BAD_GATEWAY;
        public const int WCL_E_OBEX_SERVICE_UNAVAILABLE = wclConnectionErrors.WCL_E_OBEX_SERVICE_UNAVAILABLE;
        public const int WCL_E_OBEX_GATEWAY_TIMEOUT = wclConnectionErrors.WCL_E_OBEX_GATEWAY_TIMEOUT;
        public const int WCL_E_OBEX_HTTP_VERSION_NOT_SUPPORTED = wclConnectionErrors.WCL_E_OBEX_HTTP_VERSION_NOT_SUPPORTED;
        public const int WCL_E_OBEX_DATABASE_FULL = wclConnectionErrors.WCL_E_OBEX_DATABASE_FULL;
        public const int WCL_E_OBEX_DATABASE_LOCKED = wclConnectionErrors.WCL_E_OBEX_DATABASE_LOCKED;
    }
}
