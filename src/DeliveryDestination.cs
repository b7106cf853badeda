/*
 * Immutable record tying a chat destination to an account, with its kind and a revoked flag.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record DeliveryDestination(
	Guid DestinationId,
	Guid AccountId,
	long ChatId,
	string Kind,
	bool Revoked);
