/*
 * Exception for failed S3 downloads, carrying either a status code string or a wrapped inner
 * exception.
 */
using System;

namespace Ixnemex.Documentation.AWS
{
    public class S3DownloadException : Exception
    {
        public S3DownloadException(string message, string statusCode) : base(message)
        {
            this.StatusCode = statusCode;
        }

        public S3DownloadException(string message, Exception e) : base(message, e)
        {

        }

        /// <summary>
        /// Left null when the exception is built from an inner exception.
        /// </summary>
        public string StatusCode { get; set; }
    }

}
