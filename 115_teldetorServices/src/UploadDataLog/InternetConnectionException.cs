/*
 * Plain exception type that adds nothing to Exception but its name and an optional message.
 */
using System;

namespace teldetor.Services.UploadDataLog
{
    public class InternetConnectionException : Exception
    {
        public InternetConnectionException() { }
        public InternetConnectionException(string message) : base(message) { }
    }
}
