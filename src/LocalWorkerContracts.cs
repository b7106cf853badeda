namespace VideoGrabber.Platform.Contracts;

/// <summary>
/// Describes one source a worker may fetch; the descriptor is valid only until ExpiresAt, and a
/// null MaximumOutputBytes leaves output size unbounded here.
/// </summary>
public sealed record WorkerSourceDescriptor(
    string SourceId,
    Uri Source,
    string? FormatSelector,
    int? Width,
    int? Height,
    string MediaType,
    DateTimeOffset ExpiresAt,
    long? MaximumOutputBytes = null);

public sealed record AnalyzeSourceRequest(Uri Source);
public sealed record RegisterDesktopSourceRequest(Uri Source, string? Quality);
public sealed record DesktopLocalCompletionRequest(AttemptLease Lease, string Outcome, string? EvidenceId);
public sealed record UploadTicketRequest(AttemptLease Lease, long Length, string Sha256, string? MediaType);
/// <summary>
/// Fence echoes the lease's fencing value so an upload from a superseded attempt can be told apart.
/// </summary>
public sealed record UploadTicket(
    Guid UploadId,
    Guid JobId,
    Guid AttemptId,
    long Fence,
    long MaximumBytes,
    DateTimeOffset ExpiresAt);

public sealed record DesktopCompletionRequest(AttemptLease Lease, ArtifactReceipt Artifact);

/// <summary>
/// The lease a worker holds on one job attempt; Fence tells a superseded attempt from the current one.
/// </summary>
public sealed record AttemptLease(Guid JobId, Guid AttemptId, long Fence);

/// <summary>
/// What the upload granted by an UploadTicket stored: its length and SHA-256 digest.
/// </summary>
public sealed record ArtifactReceipt(Guid UploadId, long Length, string Sha256);
