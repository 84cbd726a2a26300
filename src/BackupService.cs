/*
 * Immutable records carry a backup or restore's inputs, plus the progress updates and final result
 * that come back; OutputPath and the nullable request members may be null.
 */
namespace Codex_BackupRestore;

/// <summary>
/// Level defaults to Info when omitted.
/// </summary>
public sealed record OperationUpdate(UpdateKind Kind, string Message, LogLevel Level = LogLevel.Info);

public sealed record OperationResult(string Message, string? OutputPath);

public sealed record BackupRequest(
    BackupScope Scope,
    string Destination,
    bool IncludeProjectSecrets,
    IReadOnlyList<ConversationBackupSelection>? Conversations,
    IReadOnlyList<ProjectBackupSelection>? Projects,
    string? SourceUserProfile,
    string? CodexHome,
    string? SevenZipPath,
    string? SelfPath,
    string ProductVersion,
    int BackupFormatVersion);

public sealed record RestoreRequest(
    string ArchivePath,
    string TargetUserProfile,
    string SevenZipPath,
    int BackupFormatVersion);
