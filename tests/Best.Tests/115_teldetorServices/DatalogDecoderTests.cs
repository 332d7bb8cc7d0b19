using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.IO;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;
using teldetor.Domain;
using teldetor.Services.UnitSystemService;
using VelleVo.ProductSupport;
using Xunit;

namespace Best.Tests.teldetorServices
{
    [Collection("teldetor")]
    public class DatalogDecoderTests
    {
        /// <summary>A stored project file as the device log download writes it: the project info of the product and one device log under Datalogs.</summary>
        private static string StoredDatalog(TeldetorHost host, Guid product)
        {
            var path = Path.Combine(host.Root, Guid.NewGuid().ToString("N") + ".bpd");
            using (var target = new FileStream(path, FileMode.Create))
            using (var info = ProjectCreator.AsMemoryStream(new Register[0], new Parameter[0], product, "1.0", "teldetor"))
            using (var log = new MemoryStream(new byte[64]))
            {
                ProjectFile.AddPart(target, info, ProjectFile.PartUriFromFilename("ProjectInfo.xml"));
                ProjectFile.AddPart(target, log, ProjectFile.PartUriFromFilename("log.bin", "Datalogs"));
            }
            return path;
        }

        /// <summary>
        /// The product binder as XApplication registers it (the product support factory). No product whose device log
        /// description is in the source can be bound here, so a datalog ends in an error result, not an exception.
        /// </summary>
        [Fact]
        public async Task ADatalogOfAProductWithoutLogDecodingOrOfAnUnknownProductEndsInAnErrorResult()
        {
            using (var host = new TeldetorHost(b =>
            {
                b.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>();
                b.RegisterInstance<ISetupVariantGenerationService>(SetupVariantGenerationServiceFactory.Create());
                b.RegisterSingleton<IProductSupportFactory, ProductSupportFactory>();
                b.RegisterAndResolve<IProductBinder, IProductSupportFactory>(psf => psf.ProductBinder);
            }))
            {
                foreach (var (product, error) in new[] { (LogicCmrc01.ProductGuid, "ILogicDeviceLogDecodeFeature not supported."), (Guid.NewGuid(), "UnknownProduct") })
                {
                    using (var decoded = await host.Factory.DatalogDecoder.Decode(new Datalog("log", StoredDatalog(host, product), "CM-RC-01"), CancellationToken.None))
                    {
                        Assert.Equal(error, decoded.Value.Match(_ => null, e => e.Message));
                    }
                }
            }
        }
    }
}
