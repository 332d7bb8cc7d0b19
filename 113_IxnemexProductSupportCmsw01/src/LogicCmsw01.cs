/*
 * Gives the CM-SW-01 product its identity, its data pipelines and the screen content specific to
 * it, on top of the ICP product base. ProductGuid identifies the product to the binder and the log
 * feature. CreateProductConfig builds the product configuration from the embedded data foundation
 * resource and is handed to the logged-data transform as a factory. The graph widget, the
 * associated parameter groups and the firmware version lookup feed the UI and the firmware check
 * set up in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.CM_SW_01;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.CM_SW_01.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.DataFoundation;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;
using Ixnemex.Leloc;
using Ixnemex.ProductSupport.Cmsw01.Graphs;
using Ixnemex.ProductSupport.Data.Processing;
using Ixnemex.ProductSupport.Icp;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Product;
// using Ixnemex.CM_SW_01.MotorStart; (declared nowhere in the suite)

namespace Ixnemex.ProductSupport.Cmsw01
{
    public partial class LogicCmsw01 : IcpProductBase<MappingLibraryExtensionPoint>, IProduct, IDisposable
    {
        private DisposableContainer _featureContainer;

        private const string CompStatus_SatTempSuc = "_USER.CompStatus.SatTempSuc";
        private const string CompStatus_SatTempDis = "_USER.CompStatus.SatTempDis";
        private const string CompStatus_Tdis = "_USER.CompStatus.Tdis";
        private const string Control_Setpoint = "_USER.Control.Setpoint";
        private const string Status_CapacityAvg = "_USER.Status.CapacityAvg";

        /// <summary>
        /// A new Guid is built on each read, but always with the same value, so Equals comparisons
        /// such as the binder's match.
        /// </summary>
        public static Guid ProductGuid =>
            new Guid("4C79B45D-9429-4613-9638-EF70F239FF78");

        public sealed override ILogicDeviceSubject LogicDeviceSubject => base.LogicDeviceSubject;

        /// <summary>
        /// The file name is derived from the current parameter values, localized through Localizer.
        /// </summary>
        public string ProductFileName(DateTime dateTime) =>
            CM_SW_01.ProductConfig.GetFileName(dateTime, Parameters.Values, F.Some(Localizer));


        public Task<Result<IParameterDataProvider>> TransformAsync(IEnumerable<ILoggedData> loggedDatas, CancellationToken token)
        {
            // CreateProductConfig is passed as a factory, so the transform builds the
            // configuration from its own context registry and language code.
            return GraphDataProcessor.TransformAsync<MappingLibraryExtensionPoint>(
                loggedDatas,
                CreateProductConfig,
                "EVENT:Power Down",
                20,
                token);
        }

        protected override IWidget GetGraphWidget()
        {
            // The graph page holds only the operation behavior graph.
            return new RxGraphWidget(
                ImmutableList.ToImmutableList(
                    new IWidget[]{
                        new Cmsw01OperationBehaviorGraphWidget()
                    }));
        }

        /// <summary>
        /// Registers listed in the same inner list are grouped together; there are two groups, and
        /// the second holds only the setpoint control register.
        /// </summary>
        protected override IImmutableList<IImmutableList<string>> GetAssociatedParameterIds()
        {
            IImmutableList<string> AssocGrp(string[] registers) => ImmutableList.ToImmutableList(registers);

            // A register added here must use the same "_USER." identifier as in the parameter set
            // for the grouping to apply.
            return ImmutableList.ToImmutableList(
                new[]
                {
                    AssocGrp(
                        new[]
                        {
                            "_USER.Config.CprType",
                            "_USER.MotorStart.Type",
                            "_USER.Config.RfgType",
                            "_USER.CompInfo.UserSerial"
                        }),
                    AssocGrp(
                        new[]
                        {
                            "_USER.Config.SetpointCtrl"
                        }),
                });
        }

        //
        // IProduct
        //
        void IProduct.UpdateRegisters(IEnumerable<Comm.Core.Data.Value> updatedValues)
        {
            // Explicit interface forwarding exposes the base register update through IProduct
            // without making it public on the class.
            base.UpdateRegisters(updatedValues);
        }

        void IProduct.MarkRegistersInactive()
        {
            base.MarkRegistersInactive();
        }

        /// <summary>
        /// The internal resource is loaded again on every call, so each configuration reads its own
        /// stream.
        /// </summary>
        private IProductConfig CreateProductConfig(IContextRegistry cr, string lanCode) =>
            CM_SW_01.ProductConfig.GetProductConfig(
                DataFoundationResource.CreateFromInternalResource().LelocResourceStream,
                cr,
                lanCode,
                1,
                SetupVariantGenerationService,
                true);

        private Version GetLatestFwVersion()
        {
            var cmDataFoundationResource = DataFoundationResource.CreateFromInternalResource();
            // The Version constructor throws if the resource holds a malformed version string; the
            // constructor's firmware check calls this and compares the result with
            // DeviceHandling.IsFirmwareKnown.
            return new Version(cmDataFoundationResource.CurrentFirmwareVersion);
        }

    }
}
