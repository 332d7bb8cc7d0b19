/*
 * Defines an immutable start/end time pair and an abstract base for device log extension points.
 * The base loads its XML description lazily from a caller-supplied stream provider, caches it, and
 * also exposes an optional processor factory and a type that subclasses set.
 */
using Ixnemex.Common;

namespace Ixnemex.Datalog
{
	public struct DatalogWindow
	{
		private readonly System.DateTime startValue;
		
		private readonly System.DateTime endValue;
		
		public DatalogWindow(System.DateTime start, System.DateTime end)
		{
			this.startValue = start;
			this.endValue = end;
		}
		
		public System.DateTime Start => this.startValue;
		
		public System.DateTime End => this.endValue;
	}
}

namespace Ixnemex.Datalog
{
	using System;
	using System.IO;
	using System.Xml.Linq;
	using Ixnemex.Common;
	
	public abstract class DeviceLogExtensionPointBase : IDeviceLogExtensionPoint
	{
		private XDocument descriptionValue = null;
		
		private readonly Func<Stream> deviceLogStreamProvider;
		
		private DeviceLogType deviceLogType;
		
		private readonly IDeviceLogProcessorFactory processorFactoryValue = null;
		
		protected DeviceLogExtensionPointBase(
			Func<Stream> deviceLogStreamProvider, IDeviceLogProcessorFactory processorFactory = null)
		{
			if (deviceLogStreamProvider == null) {
				throw new ArgumentNullException("Parameter deviceLogStreamProvider is null");
			}
			this.deviceLogStreamProvider = deviceLogStreamProvider;
			// A null factory is accepted and returned as null from ProcessorFactory.
			this.processorFactoryValue = processorFactory;
		}
		
		public virtual DeviceLogType DeviceLogType {
			get => this.deviceLogType;
			// Only subclasses assign this, and it holds the enum's default until they do.
			protected set => this.deviceLogType = value;
		}
		
		/// <inheritdoc cref="IDeviceLogExtensionPoint" select="param" />
		public XDocument DeviceLogDescription {
			get {
				if (this.descriptionValue == null) {
					// The provider runs only while nothing is cached, and its stream is disposed
					// once the document has been loaded from it.
					using (var dldStream = this.deviceLogStreamProvider()) {
						if (dldStream == null) {
							// Nothing is cached on this path, so the next access calls the
							// provider again.
							throw new FileNotFoundException("Static Device Log description is required");
						}
						this.descriptionValue = XDocument.Load(dldStream);
					}
				}
				return this.descriptionValue;
			}
		}
		
		public IDeviceLogProcessorFactory ProcessorFactory => this.processorFactoryValue;
	}
}
