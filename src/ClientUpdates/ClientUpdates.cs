namespace VideoGrabber.Platform.Contracts.ClientUpdates;
/// <summary>Signed release manifest wrapper.</summary>
public sealed record SignedClientRelease(string KeyId,string Payload,string Signature);
/// <summary>Signed desktop release and service directory.</summary>
public sealed record ClientReleaseManifest(int SchemaVersion,string Product,string Channel,long Sequence,DateTimeOffset IssuedAt,DateTimeOffset ExpiresAt,string AccountRealm,ClientServiceEndpoints Services,ClientUpdateRelease Release);
/// <summary>API and website origins signed with the desktop release.</summary>
public sealed record ClientServiceEndpoints(Uri ApiBase,Uri WebsiteBase);
/// <summary>Installer and rollback installer artifacts for one release.</summary>
public sealed record ClientUpdateRelease(string Version,DateTimeOffset PublishedAt,string Notes,ClientUpdateArtifact Installer,ClientUpdateArtifact RollbackInstaller);
/// <summary>One digest-pinned desktop installer asset.</summary>
public sealed record ClientUpdateArtifact(string Version,Uri Url,long SizeBytes,string Sha256);
