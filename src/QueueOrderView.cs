/*
 * Has the same fields as QueueOrder, but the version comes first, so deconstruction yields the
 * version before the job ids.
 */
using System;

namespace VideoGrabber.Platform.Contracts;

public sealed record QueueOrderView(
    long Version,
    Guid[] JobIds);
