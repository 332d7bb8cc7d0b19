/*
 * Holds one protobuf-serializable configuration: a list of widget configurations, nested string
 * dictionaries of text resources, image bytes keyed by string, demo values of double and string
 * type, and a configuration type. Each property passes straight through to its backing field with
 * no validation or change notification, so callers share and mutate the same collection instances
 * the object holds.
 */
using System.Collections.Generic;
using Ixnemex.PageBuilder.Models.Widgets;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models
{
    [ProtoContract]
    public class GeneralConfiguration
    {

        private ConfigurationType _ConfigurationType;
        /// <summary>
        /// Collections start as empty instances, so a new object, or one deserialized from a
        /// message without that member, reads as empty rather than null; only an explicit null
        /// assignment through a setter makes one null.
        /// </summary>
        private List<WidgetConfiguration> _WidgetConfigurations = new List<WidgetConfiguration>();
        private Dictionary<string, Dictionary<string, string>> _TextResources = new Dictionary<string, Dictionary<string, string>>();
        private Dictionary<string, byte[]> _ImageResources = new Dictionary<string, byte[]>();
        private Dictionary<string, double> _DemoValuesDouble = new Dictionary<string, double>();
        private Dictionary<string, string> _DemoValuesString = new Dictionary<string, string>();

        /// <summary>
        /// Tags 1 to 6 identify the members on the wire, so changing a tag stops previously
        /// serialized data from mapping to its property.
        /// </summary>
        [ProtoMember(1)]
        public List<WidgetConfiguration> WidgetConfigurations
        {
            get
            {
                return _WidgetConfigurations;
            }
            set
            {
                _WidgetConfigurations = value;
            }
        }

        [ProtoMember(2)]
        public Dictionary<string, Dictionary<string, string>> TextResources
        {
            get
            {
                return _TextResources;
            }
            set
            {
                _TextResources = value;
            }
        }

        [ProtoMember(3)]
        public Dictionary<string, byte[]> ImageResources
        {
            get
            {
                return _ImageResources;
            }
            set
            {
                _ImageResources = value;
            }
        }

        [ProtoMember(4)]
        public Dictionary<string, double> DemoValuesDouble
        {
            get
            {
                return _DemoValuesDouble;
            }
            set
            {
                _DemoValuesDouble = value;
            }
        }

        [ProtoMember(5)]
        public Dictionary<string, string> DemoValuesString
        {
            get
            {
                return _DemoValuesString;
            }
            set
            {
                _DemoValuesString = value;
            }
        }

        [ProtoMember(6)]
        public ConfigurationType ConfigurationType
        {
            get
            {
                return _ConfigurationType;
            }
            set
            {
                _ConfigurationType = value;
            }
        }

    }
}
