/*
 * Checks that CloudStorageLayout builds every path under the fully resolved root and rejects bad
 * roots, empty scopes and out-of-range ordinals.
 */
using VideoGrabber.Platform.Contracts;
using Xunit;

namespace VideoGrabber.Platform.Contracts.Tests;

public sealed class CloudStorageLayoutTests
{
    [Fact]
    public void PathsSitUnderTheNormalisedRoot()
    {
        // The root contains a "stray" segment that ".." undoes, so comparing against
        // Path.GetFullPath shows that the layout resolves the root before using it.
        var root = Path.Combine(Path.GetTempPath(), "stray", "..", "store");
        var layout = new CloudStorageLayout(root);
        Guid workflow = Guid.NewGuid(), attempt = Guid.NewGuid();
        var attemptDirectory = Path.Combine(Path.GetFullPath(root), "cloud", workflow.ToString("N"), attempt.ToString("N"));

        // Ordinals are zero-padded to three digits: ChunkPath(..., 3, 12) gives audio-003/012.wav,
        // and InputPath(..., 4) gives input-004.bin.
        Assert.Equal(Path.Combine(attemptDirectory, "audio-003", "012.wav"), layout.ChunkPath(workflow, attempt, 3, 12));
        Assert.Equal(Path.Combine(attemptDirectory, "input-004.bin"), layout.InputPath(workflow, attempt, 4));
    }

    [Fact]
    public void RejectsRelativeRootsEmptyScopesAndOrdinalsOutOfRange()
    {
        var layout = new CloudStorageLayout(Path.GetTempPath());
        Guid workflow = Guid.NewGuid(), attempt = Guid.NewGuid();

        Assert.Throws<ArgumentException>(() => new CloudStorageLayout(Path.Combine("relative", "root")));
        Assert.Throws<ArgumentException>(() => layout.AttemptDirectory(Guid.Empty, attempt));
        // Input ordinal 10 and chunk index 16 fall outside the ranges the layout accepts.
        Assert.Throws<ArgumentOutOfRangeException>(() => layout.InputPath(workflow, attempt, 10));
        Assert.Throws<ArgumentOutOfRangeException>(() => layout.ChunkPath(workflow, attempt, 0, 16));
    }
}
