using System;
using System.Collections.Generic;

namespace Ixnemex.Communication.XYModem
{
    /// <summary>
    /// Base of the reception and transmission event arguments; the device keeps the latest one.
    /// </summary>
    public abstract class XYModemEventArgs : EventArgs
    {
        public string EventArgTypeName => GetType().Name;
    }

    public class XYModemReceptionEventArgs : XYModemEventArgs
    {
        public IEnumerable<string> FileNames { get; }
        public string Folder { get; }

        public XYModemReceptionEventArgs(IEnumerable<string> fileNames, string folder)
        {
            FileNames = fileNames;
            Folder = folder;
        }
    }

    public class XYModemReceptionProgressEventArgs : XYModemReceptionEventArgs
    {
        public long? BytesReceivedCurrentFile { get; }
        public long? BytesTotalCurrentFile { get; }
        public string CurrentFileName { get; }

        public XYModemReceptionProgressEventArgs(IEnumerable<string> fileNames, string folder, long? bytesReceivedCurrentFile, long? bytesTotalCurrentFile, string currentFileName)
            : base(fileNames, folder)
        {
            BytesReceivedCurrentFile = bytesReceivedCurrentFile;
            BytesTotalCurrentFile = bytesTotalCurrentFile;
            CurrentFileName = currentFileName;
        }
    }

    public class XYModemReceptionFinishedEventArgs : XYModemReceptionEventArgs
    {
        public XYModemReceptionFinishedEventArgs(IEnumerable<string> fileNames, string folder) : base(fileNames, folder) { }
    }

    public class XYModemReceptionFailedEventArgs : XYModemReceptionEventArgs
    {
        public XYModemReceptionErrorType ErrorType { get; }
        public string ErrorDetail { get; }

        public XYModemReceptionFailedEventArgs(IEnumerable<string> fileNames, string folder, XYModemReceptionErrorType errorType, string errorDetail)
            : base(fileNames, folder)
        {
            ErrorType = errorType;
            ErrorDetail = errorDetail;
        }
    }

    public class XYModemTransmissionEventArgs : XYModemEventArgs
    {
        public int FilesTransmitted { get; }
        public IEnumerable<string> FilePaths { get; }

        public XYModemTransmissionEventArgs(int filesTransmitted, IEnumerable<string> filePaths)
        {
            FilesTransmitted = filesTransmitted;
            FilePaths = filePaths;
        }
    }

    public class XYModemTransmissionProgressEventArgs : XYModemTransmissionEventArgs
    {
        public long? BytesTransmittedCurrentFile { get; }
        public long? BytesTotalCurrentFile { get; }
        public string CurrentFilePath { get; }

        public XYModemTransmissionProgressEventArgs(int filesTransmitted, IEnumerable<string> filePaths, long? bytesTransmittedCurrentFile, long? bytesTotalCurrentFile, string currentFilePath)
            : base(filesTransmitted, filePaths)
        {
            BytesTransmittedCurrentFile = bytesTransmittedCurrentFile;
            BytesTotalCurrentFile = bytesTotalCurrentFile;
            CurrentFilePath = currentFilePath;
        }
    }

    public class XYModemTransmissionFinishedEventArgs : XYModemTransmissionEventArgs
    {
        public XYModemTransmissionFinishedEventArgs(int filesTransmitted, IEnumerable<string> filePaths) : base(filesTransmitted, filePaths) { }
    }

    public class XYModemTransmissionFailedEventArgs : XYModemTransmissionEventArgs
    {
        public XYModemTransmissionErrorType ErrorType { get; }
        public string ErrorDetail { get; }

        public XYModemTransmissionFailedEventArgs(int filesTransmitted, IEnumerable<string> filePaths, XYModemTransmissionErrorType errorType, string errorDetail)
            : base(filesTransmitted, filePaths)
        {
            ErrorType = errorType;
            ErrorDetail = errorDetail;
        }
    }
}
