/*
 * Immutable workflow event holding its state, a fence number, when it occurred, and an optional
 * failure.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record CloudWorkflowEvent(
	CloudWorkflowState State,
	long Fence,
	DateTimeOffset OccurredAt,
	CloudWorkflowFailure? Failure);
