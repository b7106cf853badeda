/*
 * Immutable pairing of a proof string with the moment it expires.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record DestinationChallenge(string Proof, DateTimeOffset ExpiresAt);
