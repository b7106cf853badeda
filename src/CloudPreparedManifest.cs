/*
 * Immutable records tying one normalize attempt and its total duration to a chunk list; record
 * equality compares that list by reference.
 */
namespace VideoGrabber.Platform.Contracts;

public sealed record CloudPreparedChunk(
    int Ordinal, int InputOrdinal, int ChunkOrdinal, long OffsetMs,
    long DurationMs, long Bytes, string Sha256);
public sealed record CloudPreparedManifest(Guid NormalizeAttemptId, long TotalDurationMs,
    IReadOnlyList<CloudPreparedChunk> Chunks);
