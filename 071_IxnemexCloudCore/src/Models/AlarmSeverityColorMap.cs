/*
 * Maps alarm severities to display colors. The first class resolves a severity to a color through
 * its indexer. The second class carries the same four colors as a protobuf contract whose
 * initializers match their declared defaults.
 */
using Ixnemex.Core.Models;
using System.ComponentModel;

namespace Ixnemex.Cloud.Core.Models
{
    public class AlarmSeverityColorMap
    {
        /// <summary>
        /// It has no initializer, so it holds AlarmColor's default value until assigned, while the
        /// proxy's Fault starts at Red.
        /// </summary>
        public AlarmColor Fault { get; set; }
        public AlarmColor Critical { get; set; } = AlarmColor.Orange;
        public AlarmColor Warning { get; set; } = AlarmColor.Yellow;
        public AlarmColor Info { get; set; } = AlarmColor.White;


        public AlarmColor this[AlarmSeverity severity]
        {
            get
            {
                // Any severity not matched below falls through to AlarmColor.None; Warning, for
                // example, returns the Warning property, which is Yellow unless reassigned.
                switch (severity)
                {
                    case AlarmSeverity.Informational:
                        return Info;
                    case AlarmSeverity.Warning:
                        return Warning;
                    case AlarmSeverity.Critical:
                        return Critical;
                    case AlarmSeverity.Fault:
                        return Fault;
                }
                return AlarmColor.None;
            }
        }
    }

    [ProtoBuf.ProtoContract]
    public class AlarmSeverityColorMapProtoBuffProxy
    {
        /// <summary>
        /// Each DefaultValue equals its initializer, so protobuf-net can omit a field holding that
        /// value and a reader still gets it from the initializer.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        [DefaultValue(AlarmColor.Red)]
        public AlarmColor Fault { get; set; } = AlarmColor.Red;
        [ProtoBuf.ProtoMember(2)]
        [DefaultValue(AlarmColor.Orange)]
        public AlarmColor Critical { get; set; } = AlarmColor.Orange;
        [ProtoBuf.ProtoMember(3)]
        [DefaultValue(AlarmColor.Yellow)]
        public AlarmColor Warning { get; set; } = AlarmColor.Yellow;
        [ProtoBuf.ProtoMember(4)]
        [DefaultValue(AlarmColor.White)]
        public AlarmColor Info { get; set; } = AlarmColor.White;
    }
}
