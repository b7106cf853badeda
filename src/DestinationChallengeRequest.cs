/*
 * Immutable request record whose only value is a chat identifier.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record DestinationChallengeRequest(long ChatId);
