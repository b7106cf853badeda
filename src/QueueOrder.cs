/*
 * Immutable record that pairs an ordered array of job ids with a version number.
 */
using System;

namespace VideoGrabber.Platform.Contracts;

public sealed record QueueOrder(
    Guid[] JobIds,
    long Version);
