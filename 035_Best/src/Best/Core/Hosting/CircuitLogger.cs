using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.Extensions.Logging;

namespace Best.Core.Hosting;

/// <summary>
/// Puts a user on the record of each circuit - a user's session with the server - their connection and their disconnection.
/// </summary>
/// <remarks>
/// Without this, nothing writes down when a user's browser connects or disconnects. Only the circuit's id and the user's
/// name are written; nothing the user sends is read.
/// </remarks>
public sealed class CircuitLogger : CircuitHandler
{
    private ILogger<CircuitLogger> logger;

    /// <remarks>
    /// The user's name is asked for when the circuit opens and held, because by the time a circuit is
    /// coming down it may no longer be known.
    /// </remarks>
    private AuthenticationStateProvider? authentication;

    /// <summary>
    /// Starts as "-" and "?" so a message logged before the circuit opens still has something to
    /// print.
    /// </summary>
    private string user;
    private string circuitId;

    public CircuitLogger(
        ILogger<CircuitLogger> logger,
        AuthenticationStateProvider? authentication = null)
    {
        this.logger = logger;
        this.authentication = authentication;
        user = "-";
        circuitId = "?";
    }

    /// <summary>
    /// The user name is fetched here, once, and reused for every later line of this circuit.
    /// </summary>
    public override async Task OnCircuitOpenedAsync(
        Circuit circuit,
        CancellationToken cancellationToken)
        => await OpenedAsync(circuit.Id);

    public override Task OnConnectionDownAsync(
        Circuit circuit,
        CancellationToken cancellationToken)
    {
        ConnectionDown();

        return Task.CompletedTask;
    }

    public override Task OnConnectionUpAsync(
        Circuit circuit,
        CancellationToken cancellationToken)
    {
        ConnectionUp();

        return Task.CompletedTask;
    }

    public override Task OnCircuitClosedAsync(
        Circuit circuit,
        CancellationToken cancellationToken)
    {
        Closed();

        return Task.CompletedTask;
    }

    /// <summary>
    /// Records a handler's own failure.
    /// </summary>
    /// <remarks>
    /// A click or message that hits an exception is written down and passed on unchanged - the
    /// framework ends the circuit and the browser shows its own error bar (a handler that swallowed
    /// the exception would leave the page waiting on a server that never answers).
    /// </remarks>
    public override Func<CircuitInboundActivityContext, Task> CreateInboundActivityHandler(
        Func<CircuitInboundActivityContext, Task> next)
        => async context =>
        {
            try
            {
                // Only the exception is observed; nothing in the context is read or logged.
                await next(context);
            }
            catch (Exception exception)
            {
                Failed(exception);

                // Rethrown with throw; so the stack is kept and the framework still ends the
                // circuit.
                throw;
            }
        };

    /// <remarks>Internal, and split from the event handlers, so the text and the underlying value are both verifiable.</remarks>
    internal async Task OpenedAsync(string id)
    {
        circuitId = id;
        // UserNameAsync never throws, so the opened line is always written.
        user = await UserNameAsync();

        logger.LogInformation("Circuit {CircuitId} opened for {User}", circuitId, user);
    }

    internal void ConnectionDown()
        => logger.LogInformation(
            "Circuit {CircuitId} of {User}: connection lost - kept for the retention period in case the browser reconnects",
            circuitId,
            user);

    internal void ConnectionUp()
        => logger.LogInformation("Circuit {CircuitId} of {User}: connection back", circuitId, user);

    internal void Closed()
        => logger.LogInformation("Circuit {CircuitId} of {User} closed", circuitId, user);

    /// <remarks>
    /// Written with <c>LogError</c>, so an operator reading the record at the default level sees it.
    /// </remarks>
    internal void Failed(Exception exception)
        => logger.LogError(
            exception,
            "Unhandled error on circuit {CircuitId} of {User} - the browser shows the error bar and the circuit ends",
            circuitId,
            user);

    /// <remarks>
    /// Any failure is caught: this line does not exist to add a failure to the path that is writing
    /// one down, and the record must not lose that the circuit opened at all.
    /// </remarks>
    private async Task<string> UserNameAsync()
    {
        if (authentication is null)
        {
            return "-";
        }

        try
        {
            AuthenticationState state = await authentication.GetAuthenticationStateAsync();

            // An anonymous user has an identity with no name, and is logged as "-".
            return state.User.Identity?.Name ?? "-";
        }
        catch (Exception)
        {
            return "-";
        }
    }
}
