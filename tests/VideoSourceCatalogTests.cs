/*
 * Checks the embedded provider catalogue: which page URLs map to a provider, and which media URLs
 * a provider accepts.
 */
using VideoGrabber.Platform.Contracts;
using Xunit;

namespace VideoGrabber.Platform.Contracts.Tests;

public sealed class VideoSourceCatalogTests
{
    [Fact]
    public void CatalogueLoadsFromTheEmbeddedResource() =>
        Assert.Contains(VideoSourceCatalog.All, source => source.Id == "googlevids");

    /// <summary>
    /// In these cases, Find matches only absolute https URLs on the provider host, with or without
    /// www, on the default port and without user info; a host that merely ends with the name does
    /// not match.
    /// </summary>
    [Theory]
    [InlineData("https://www.youtube.com/watch?v=abc", "googlevids")]
    [InlineData("https://youtube.com/watch?v=abc", "googlevids")]
    [InlineData("http://www.youtube.com/watch?v=abc", null)]
    [InlineData("https://www.youtube.com:8443/watch?v=abc", null)]
    [InlineData("https://user@www.youtube.com/watch?v=abc", null)]
    [InlineData("/watch?v=abc", null)]
    [InlineData("https://notyoutube.com/watch?v=abc", null)]
    public void FindMatchesHttpsPagesOnProviderHosts(string page, string? provider) =>
        Assert.Equal(provider, VideoSourceCatalog.Find(new Uri(page, UriKind.RelativeOrAbsolute))?.Id);

    /// <summary>
    /// Media must sit on a media host, use the videoplayback path and have no fragment; the page
    /// host and unknown providers are refused.
    /// </summary>
    [Theory]
    [InlineData("googlevids", "https://rr1.googlevideo.com/videoplayback?id=1", true)]
    [InlineData("googlevids", "https://rr1.googlevideo.com/other?id=1", false)]
    [InlineData("googlevids", "https://rr1.googlevideo.com/videoplayback#part", false)]
    [InlineData("googlevids", "https://www.youtube.com/videoplayback", false)]
    [InlineData("unknown", "https://rr1.googlevideo.com/videoplayback", false)]
    public void AllowsMediaOnlyOnTheProvidersMediaHosts(string provider, string media, bool allowed) =>
        Assert.Equal(allowed, VideoSourceCatalog.AllowsMedia(provider, new Uri(media)));
}
