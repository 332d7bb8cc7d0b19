using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model;

namespace Ixnemex.ProductSupport.Session
{
    /// <summary>
    /// Holds device information and the device itself. Represents a session
    /// with a device.
    /// 
    /// The general usage goes something like this:
    /// 
    ///     // 1. Create a session context.
    ///     var sessionContext = _sessionContextFactory.Create();
    /// 
    ///     // 2. Start the session with a device.
    ///     var observableSessionController = await sessionContext.StartAsync(_sessionOperationExecuterFactory, Option.None, token);
    ///
    ///     // 2.1 Register for session updates.
    ///     observableSessionController.Subscribe(this);
    /// 
    ///     // 3. End session.
    ///     await observableSessionController.EndSessionAsync();
    /// 
    ///     // 4. Dispose of the session context.
    ///     sessionContext.Dispose();
    /// </summary>
    public interface ISessionContext : IDisposable
    {
        /// <summary>
        /// Holds logic device information.
        /// </summary>
        ILogicDevice LogicDevice { get; }

        /// <summary>
        /// Holds information about transport status.
        /// </summary>
        TransportStatus TransportStatus { get; }

        /// <summary>
        /// Starts a session with the device.
        /// </summary>
        /// <param name="sessionOperationExecuterFactory">Factory to create the session operation executer for this session.</param>
        /// <param name="optionalPinCode">Optional pin code needed for bluetooth.</param>
        /// <param name="token">Cancellation token.</param>
        /// <returns>Task with an SessionController that allows controlling the session with the device.</returns>
        Task<IObservableSessionController> StartAsync(
            ISessionOperationExecuterFactory sessionOperationExecuterFactory,
            Option<BluetoothPinCode> optionalPinCode,
            CancellationToken token);
    }
}
