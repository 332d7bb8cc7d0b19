using System;

namespace Ixnemex.Communication
{
    public abstract partial class Device
    {
        /// <summary>
        /// Outcome of the check whether the connected device is of the expected type
        /// (DeviceHelper.CheckDeviceValid, DeviceInformationCheckCallback).
        /// </summary>
        public class DeviceInformationResult
        {
            public DeviceInformationResult(bool success, string expectedIdentifier, string foundIdentifier, Exception innerException = null)
            {
                Success = success;
                ExpectedIdentifier = expectedIdentifier;
                FoundIdentifier = foundIdentifier;
                InnerException = innerException;
            }

            /// <summary>
            /// The reason as a message text.
            /// </summary>
            public DeviceInformationResult(bool success, string expectedIdentifier, string foundIdentifier, string message)
                : this(success, expectedIdentifier, foundIdentifier, string.IsNullOrEmpty(message) ? null : new CommunicationException(message))
            {
            }

            /// <summary>
            /// The protocol the found device talks (the condensing-unit plug-in, 055).
            /// </summary>
            public DeviceInformationResult(bool success, string expectedIdentifier, string foundIdentifier, LeProt.LeProtDeviceProtocolType protocolType)
                : this(success, expectedIdentifier, foundIdentifier, (Exception)null)
            {
                ProtocolType = protocolType;
            }

            public bool Success { get; }

            public LeProt.LeProtDeviceProtocolType ProtocolType { get; }

            public string ExpectedIdentifier { get; }

            public string FoundIdentifier { get; }

            public Exception InnerException { get; }
        }
    }
}
