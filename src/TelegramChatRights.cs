namespace VideoGrabber.Platform.Contracts;

/// <summary>Bot-observable chat capability facts.</summary>
public sealed record TelegramChatRights(
	bool UserCanPublish,
	bool BotCanPublish,
	string Kind);
