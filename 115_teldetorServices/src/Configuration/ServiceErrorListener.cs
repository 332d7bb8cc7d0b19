using System;

namespace teldetor.Services.Configuration
{
    public class ServiceErrorEventArgs : EventArgs
    {
        public ServiceErrorEventArgs(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; }
    }

    /// <summary>
    /// One place the app listens for errors that services report without throwing them.
    /// </summary>
    public class ServiceErrorListener
    {
        public static ServiceErrorListener Instance { get; } = new ServiceErrorListener();

        public event EventHandler<ServiceErrorEventArgs> OnServiceError;

        public void Report(object sender, Exception error)
        {
            OnServiceError?.Invoke(sender, new ServiceErrorEventArgs(error));
        }
    }
}
