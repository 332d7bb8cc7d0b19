/*
 * Describes one communication endpoint: an id and name held by the base model, the protocol to
 * speak and the transport settings to use. Protocol and transport are both fixed at construction
 * because their setters are private. Its text form comes from the transport settings alone, so the
 * protocol, id and name never appear when it is displayed.
 */
using Ixnemex.Communication;
namespace Ixnemex.Best.Common.Models
{
    public class CommunicationInfo : Ixnemex.Core.Models.ModelId
    {
        private CommunicationInfo.ProtocolType _Protocol;
        private Ixnemex.Communication.ITransportConfig _TransportConfig;
        public CommunicationInfo(string id, string name, CommunicationInfo.ProtocolType protocol, Ixnemex.Communication.ITransportConfig transportConfig) : base(id, name)
        {
            this.Protocol = protocol;
            this.TransportConfig = transportConfig;
        }
        public CommunicationInfo.ProtocolType Protocol
        {
            get
            {
                return this._Protocol;
            }
            private set
            {
                this._Protocol = value;
            }
        }
        public Ixnemex.Communication.ITransportConfig TransportConfig
        {
            get
            {
                return this._TransportConfig;
            }
            private set
            {
                this._TransportConfig = value;
            }
        }
        /// <summary>
        /// Yields the transport's own text, or an empty string when no transport was given.
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            if (this.TransportConfig != null)
            {
                str = this.TransportConfig.ToString();
            }
            return str;
        }
        public enum ProtocolType
        {
            None = 0, // 0x00000000
            Dorrevia = 1, // 0x00000001
            Modbus = 2, // 0x00000002
            LeProt = 3, // 0x00000003
        }
    }
}
