/*
 * Immutable request naming a job, one artifact, a destination, and an idempotency key for the
 * delivery.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record DeliveryRequest(
	Guid JobId,
	Guid ArtifactId,
	Guid DestinationId,
	Guid IdempotencyKey);
