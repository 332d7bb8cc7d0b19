/*
 * Supplies demo products for the product support layer: fixed GUIDs, display names, and factories
 * that build ProductRecognizer instances wired to the unit system and setup variant services. Each
 * recognizer has three stages: a device test that wraps an accepted raw device in a
 * product-specific device type, a second stage that always yields none, and a GUID match that
 * creates the logic product. DemoTransport drives a transport from a DemoDataStream.
 */
using System;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common.Functional;
// using Ixnemex.Core.Models.DataStreams; (declared nowhere in the suite)
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Lfc100;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;
using IDevice = Ixnemex.Comm.Core.IDevice;

namespace Ixnemex.ProductSupport.Demo {
	public static class DemoProduct {
		/// <summary>
		/// The recognizers compare against these in their last stage. They are public, static and
		/// not readonly, and each lambda reads its field when it is invoked, so reassigning one
		/// changes what an already built recognizer matches.
		/// </summary>
		public static Guid ProductGuid1 = new Guid("{22A23FE5-ECD0-4944-8573-6256A476EB9E}");
		public static Guid ProductGuid2 = new Guid("{27B7147F-BD2E-4011-BA83-95D0BED4579B}");
		public static Guid ProductGuid3 = new Guid("{A100E19D-84A1-424D-BB00-A22FCF153CC4}");
		public static Guid ProductGuid4 = new Guid("{A982822C-7268-4180-8ED0-44E459B07A19}");

		public static string ProductName1 = "CM-RC-01 Demo 1 (PIN: 1234)";
		public static string ProductName2 = "CM-RC-01 Demo 2 (PIN: 1234)";
		public static string ProductName3 = "StarView demo (PIN: 1234)";
		public static string ProductName4 = "CSV Demo (PIN: 1234)";

		/// <summary>
		/// The device stage casts to LeProtDevice only after Cmrc01Device.Accept returns true. The
		/// logic stage builds LogicCmrc01 only for ProductGuid1, so this method and
		/// Cmrc01Recognizer2 differ only in the GUID they answer to.
		/// </summary>
		public static ProductRecognizer Cmrc01Recognizer1(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService) {
			return ProductRecognizer.Create(
				(IDevice dev, IOperationDispatcher dispatcher) => Cmrc01Device.Accept(dev) ? F.Some<IDevice>(new Cmrc01Device((LeProtDevice)dev)) : F.None,
				(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher) => F.None,
				(guid, name, logicDevice, dispatcher) => guid.Equals(ProductGuid1)
					? F.Some<IProduct>(new LogicCmrc01(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService))
					: F.None);
		}

		public static ProductRecognizer Cmrc01Recognizer2(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService) {
			return ProductRecognizer.Create(
				(dev, dispatcher) => Cmrc01Device.Accept(dev) ? F.Some<IDevice>(new Cmrc01Device((LeProtDevice)dev)) : F.None,
				(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher) => F.None,
				(guid, name, logicDevice, dispatcher) => guid.Equals(ProductGuid2)
					? F.Some<IProduct>(new LogicCmrc01(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService))
					: F.None);
		}
		
		/// <summary>
		/// Same three-stage shape, but acceptance goes through Lfc100Device.Accept with a name list
		/// and the dispatcher, and a LogicLfc100 is built for ProductGuid4.
		/// </summary>
		public static ProductRecognizer Lfc100DemoRecognizer(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService) {
			return ProductRecognizer.Create(
				(dev, dispatcher) => Lfc100Device.Accept(dev, new[] { "" }, dispatcher) ? F.Some<IDevice>(new Lfc100Device((LeProtDevice)dev)) : F.None,
				(device, name, logicDevice, dispatcher) => F.None,
				(guid, name, logicDevice, dispatcher) => guid.Equals(ProductGuid4)
					? F.Some<IProduct>(new LogicLfc100(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService))
					: F.None);
		}
	}

    public sealed class DemoTransport : TransportBase {
        public DemoTransport() {
            // The Cmrc01 demo configuration is given the current local time through With before
            // the stream is created.
            var stream = new DemoDataStream(DemoDataStream.Cmrc01Config.With(DateTime.Now));
            // Connection info is copied from the stream first, then ChangeConnection hands the
            // stream itself to TransportBase.
            ConnectionInfo = stream.ConnectionInfo;
            ChangeConnection(stream);
        }
    }
}
