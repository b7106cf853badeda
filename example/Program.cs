using VideoGrabber.Platform.Contracts;

// Finds the provider of a page URL, checks media URLs against it, and shows where a chunk is stored.
var provider = VideoSourceCatalog.Find(new Uri(args[0], UriKind.RelativeOrAbsolute))?.Id;
Console.WriteLine(provider ?? "unsupported");

foreach (var media in args.Skip(1))
{
    var allowed = provider is not null && VideoSourceCatalog.AllowsMedia(provider, new Uri(media, UriKind.RelativeOrAbsolute));
    Console.WriteLine($"{media} {(allowed ? "allowed" : "refused")}");
}

Console.WriteLine(new CloudStorageLayout(Path.GetTempPath()).ChunkPath(Guid.NewGuid(), Guid.NewGuid(), 0, 0));
