/*
 * Immutable record describing one media operation, its executors, input needs and availability.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record MediaCapability(
    string Operation,
    string[] Executors,
    bool RequiresSource,
    int MinimumInputs,
    bool Available);
