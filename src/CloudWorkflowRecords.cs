/*
 * Immutable records for workflow state: a snapshot of one workflow, and a lease that binds a
 * worker and an attempt to one stage, with a fence value and two separate expiry times.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record CloudWorkflowSnapshot(
    Guid WorkflowId, Guid AccountId, Guid IntentId, CloudWorkflowState State,
    bool Speakers, int SourceCount, DateTimeOffset CreatedAt, DateTimeOffset ExpiresAt,
    long Fence, CloudWorkflowFailure? Failure);
public sealed record CloudWorkflowLease(
    Guid WorkflowId, Guid AccountId, CloudWorkflowStage Stage, string WorkerId,
    Guid AttemptId, long Fence, string Capability, DateTimeOffset LeaseExpiresAt,
    DateTimeOffset RuntimeExpiresAt);
