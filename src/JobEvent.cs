/*
 * Immutable record of one typed, timestamped event that belongs to a job.
 */
using System;

namespace VideoGrabber.Platform.Contracts;

public sealed record JobEvent(
    string EventId,
    Guid JobId,
    string EventType,
    DateTimeOffset CreatedAt,
    string Payload);
