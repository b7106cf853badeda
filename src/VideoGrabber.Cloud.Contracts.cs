/*
 * Builds absolute file paths for per-attempt cloud storage and declares the records passed between
 * workflow stages. Paths nest as root/cloud/workflow/attempt, with inputs stored as numbered .bin
 * files and normalized audio as numbered .wav chunks in per-input folders. Guid scope and ordinal
 * ranges are checked before any path is built.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VideoGrabber.Platform.Contracts;

public sealed class CloudStorageLayout
{
    public string Root { get; }
    public CloudStorageLayout(string root)
    {
        // Rejects relative roots so every derived path stays absolute; GetFullPath then normalizes
        // segments such as "..".
        if (string.IsNullOrWhiteSpace(root) || !Path.IsPathFullyQualified(root))
            throw new ArgumentException("Cloud storage root must be absolute.", nameof(root));
        Root = Path.GetFullPath(root);
    }
    public string AttemptDirectory(Guid workflowId, Guid attemptId)
    {
        if (workflowId == Guid.Empty || attemptId == Guid.Empty) throw new ArgumentException("Cloud scope is required.");
        // The "N" format gives 32 hex digits without hyphens, so each workflow and each attempt
        // gets its own folder.
        return Path.Combine(Root, "cloud", workflowId.ToString("N"), attemptId.ToString("N"));
    }
    public string InputPath(Guid workflowId, Guid importAttemptId, int ordinal)
    {
        // Only ordinals 0 to 9 are allowed; D3 pads them, so ordinal 7 becomes input-007.bin.
        if (ordinal is < 0 or > 9) throw new ArgumentOutOfRangeException(nameof(ordinal));
        return Path.Combine(AttemptDirectory(workflowId, importAttemptId), $"input-{ordinal:D3}.bin");
    }
    public string AudioDirectory(Guid workflowId, Guid normalizeAttemptId, int inputOrdinal)
    {
        if (inputOrdinal is < 0 or > 9) throw new ArgumentOutOfRangeException(nameof(inputOrdinal));
        return Path.Combine(AttemptDirectory(workflowId, normalizeAttemptId), $"audio-{inputOrdinal:D3}");
    }
    public string ChunkPath(Guid workflowId, Guid normalizeAttemptId, int inputOrdinal, int chunkOrdinal)
    {
        // Chunk ordinals run 0 to 15; for example, input 2 and chunk 11 give audio-002/011.wav
        // under the normalize attempt directory.
        if (chunkOrdinal is < 0 or > 15) throw new ArgumentOutOfRangeException(nameof(chunkOrdinal));
        return Path.Combine(AudioDirectory(workflowId, normalizeAttemptId, inputOrdinal), $"{chunkOrdinal:D3}.wav");
    }
}

public sealed record CloudWorkerClaim(string WorkerId);

public sealed record CloudNormalizationWork(
    CloudWorkflowLease Lease,
    bool Speakers,
    IReadOnlyList<CloudImportedSource> Inputs);

public sealed record CloudPreparationCompletion(CloudWorkflowLease Lease, CloudPreparedManifest Manifest);

public sealed record CloudPreparationFailure(CloudWorkflowLease Lease, CloudWorkflowFailure Failure);

public sealed record CloudWorkflowSource(
    long UpdateId,
    long ChatId,
    long MessageId,
    string FileId,
    string Kind,
    string DisplayName,
    long DeclaredBytes);

public sealed record CloudWorkflowRequest(
    Guid AccountId,
    Guid IntentId,
    bool Speakers,
    IReadOnlyList<CloudWorkflowSource> Sources);

public sealed record CloudImportedSource(
    int Ordinal,
    Guid ImportAttemptId,
    long ActualBytes,
    string Sha256);
