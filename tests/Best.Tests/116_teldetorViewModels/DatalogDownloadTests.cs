using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Best.Tests.teldetorServices;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Product;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.teldetorViewModels
{
    [Collection("teldetor")]
    public class DatalogDownloadTests
    {
        private class LogFeature : ILogicDeviceLogFeature
        {
            public bool AreAllParametersRead { get; set; } = true;
            public Task<Result<string>> CreateProjectFilename() => Task.FromResult(F.Ok("Log"));
            public async Task<Result<Stream>> DownloadDeviceLog(Stream target, OperationProgress progress, CancellationToken token, string version, string appName)
            {
                await target.WriteAsync(new byte[] { 2, 2, 2 }, 0, 3);
                return F.Ok(target);
            }
            public IEnumerable<(Register register, object value)> EraseDatalogWriteSet() => Enumerable.Empty<(Register, object)>();
            public bool HasDevicelogError() => false;
            public bool IsDeviceRunning() => false;
        }

        [Fact]
        public async Task SecondDownloadOfTheSameName_KeepsTheFirstFile()
        {
            using (var host = new TeldetorHost())
            {
                var logic = new LogicDevice();
                logic.ChangeFeatures.OnNext(new FeatureRegistry<ILogicFeature>(new Dictionary<Type, ILogicFeature> { { typeof(ILogicDeviceLogFeature), new LogFeature() } }));
                var device = new teldetor.Services.IxnemexDevice(null, host.Factory, ProductBinder.Create()) { NativeDevice = "demo", LogicDevice = logic };
                var first = host.Factory.Storage.GetFullPath("Log.bpd");
                Directory.CreateDirectory(Path.GetDirectoryName(first));
                File.WriteAllBytes(first, new byte[] { 1, 1, 1, 1 });

                await new DeviceViewModel(device, null, host.Factory, default).DownloadDatalog();

                Assert.Equal(new byte[] { 1, 1, 1, 1 }, File.ReadAllBytes(first));
                Assert.Equal(new byte[] { 2, 2, 2 }, File.ReadAllBytes(host.Factory.Storage.GetFullPath("Log (1).bpd")));
            }
        }
    }
}
