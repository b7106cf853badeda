using System.Text.Json;

namespace VideoGrabber.Platform.Contracts;
/// <summary>Canonical supported-source catalogue.</summary>
public static class VideoSourceCatalog {
    /// <summary>
    /// Loaded once when the type is first used; a missing or unreadable embedded resource throws
    /// from the type initializer, so every later use of this class fails too.
    /// </summary>
    private static readonly VideoSourceDefinition[] Sources=Load();
    /// <summary>Ordered provider sources.</summary>
    public static IReadOnlyList<VideoSourceDefinition> All=>Sources;
    /// <summary>Validates host matches one configured root on a dot label boundary.</summary>
    public static bool Within(string host,string root)=>host.Equals(root,StringComparison.OrdinalIgnoreCase)||host.EndsWith("."+root,StringComparison.OrdinalIgnoreCase);
    /// <summary>Finds the provider whose configured host matches the supplied HTTPS URL.</summary>
    public static VideoSourceDefinition? Find(Uri source)=>!source.IsAbsoluteUri||source.Scheme is not "https"||!source.IsDefaultPort||source.UserInfo.Length>0||source.AbsoluteUri.Length>8_192?null:Sources.FirstOrDefault(p=>p.Hosts.Any(root=>Within(source.IdnHost,root)));
    /// <summary>Validates a media URL against the selected provider's fixed domain allowlist.</summary>
    public static bool AllowsMedia(string provider,Uri source)=>source.IsAbsoluteUri&&source.Scheme is "https"&&source.IsDefaultPort&&source.UserInfo.Length==0&&source.Fragment.Length==0&&source.AbsoluteUri.Length<=16_384&&Sources.FirstOrDefault(p=>p.Id==provider) is { } definition&&definition.MediaHosts.Any(root=>Within(source.IdnHost,root))&&(provider is not "googlevids"||source.AbsolutePath=="/videoplayback");
    /// <summary>
    /// Web defaults give camelCase, case-insensitive property names, so the embedded JSON must
    /// follow that shape; a literal null document is rejected rather than treated as an empty list.
    /// </summary>
    private static VideoSourceDefinition[] Load(){using Stream input=typeof(VideoSourceCatalog).Assembly.GetManifestResourceStream("VideoGrabber.VideoSources")??throw new InvalidOperationException("video_source_catalog_missing");return JsonSerializer.Deserialize<VideoSourceDefinition[]>(input,new JsonSerializerOptions(JsonSerializerDefaults.Web))??throw new InvalidOperationException("video_source_catalog_invalid");}
}
/// <summary>One provider: its page hosts and the hosts its media may come from.</summary>
public sealed record VideoSourceDefinition(string Id,string[] Hosts,string[] MediaHosts);
