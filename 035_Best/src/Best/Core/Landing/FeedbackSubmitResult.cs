namespace Best.Core.Landing;

/// <summary>
/// What happened to one visitor feedback submission. Carried by value rather
/// than through a thrown exception.
/// </summary>
/// <param name="Outcome">The categorical verdict; see <see cref="FeedbackOutcome"/>.</param>
/// <param name="Why">Plain language for the form to show; <c>null</c> when none is given.</param>
public sealed record FeedbackSubmitResult(FeedbackOutcome Outcome, string? Why = null);
