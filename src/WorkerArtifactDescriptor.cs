/*
 * Immutable record describing a stored artifact by id, path, media type, SHA-256 value and byte
 * size.
 */
using System;

namespace VideoGrabber.Platform.Contracts;

public sealed record WorkerArtifactDescriptor(
    Guid ArtifactId,
    string StoragePath,
    string MediaType,
    string Sha256,
    long Bytes)
{
    /// <summary>
    /// Can be set only in an object initializer and stays null unless one supplies it.
    /// </summary>
    public string? VerificationEvidenceId { get; init; }
}
