namespace Codex_BackupRestore;

/// <summary>
/// Severity of a journal line, matching the journal's labels (LogInfo, LogDetail, LogWarning,
/// LogError).
/// </summary>
public enum LogLevel
{
    Info,
    Detail,
    Warning,
    Error
}

/// <summary>
/// Tells whether an update replaces the status line or adds a journal line.
/// </summary>
public enum UpdateKind
{
    Status,
    Log
}

/// <summary>
/// How much a backup takes: the essential sources and settings, or everything with dependencies,
/// caches and build outputs.
/// </summary>
public enum BackupScope
{
    Essential,
    Full
}
