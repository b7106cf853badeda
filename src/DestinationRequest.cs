/*
 * Immutable request carrying a chat identifier, a nullable title, and a required proof string.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record DestinationRequest(long ChatId, string? Title, string Proof);
