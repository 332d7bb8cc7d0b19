/*
 * Holds the transport, address and optional product identity of a device link, together with a
 * progress value paired with a label for session reporting.
 */
using System;
using Ixnemex.Comm.Core;

namespace Ixnemex.ProductSupport.Session
{
    public class DeviceConnection
    {
        /// <summary>
        /// The arguments are stored as given, without null checks.
        /// </summary>
        public DeviceConnection(ITransport transport,
                                string address,
                                ProductInfo? productInfo = null)
        {
            Transport = transport;
            ProductInfo = productInfo;
            Address = address;
        }

        public ITransport Transport { get; }

        public ProductInfo? ProductInfo { get; }

        public string Address { get; }
    }

    public struct SessionProgress
    {
        public SessionProgress(double progress, string label)
        {
            Progress = progress;
            Label = label;
        }

        /// <summary>
        /// Lets a tuple such as (0.5, "Connecting") be passed wherever a SessionProgress is
        /// expected.
        /// </summary>
        public static implicit operator SessionProgress((double progress, string label) a)
        {
            return new SessionProgress(a.progress, a.label);
        }

        public double Progress { get; }
        public string Label { get; }
    }
}
