/*
 * Pairs two read-only string lists, one for directories, one for files.
 */
namespace Codex_BackupRestore;

internal sealed record ProjectExclusions(
    IReadOnlyList<string> Directories,
    IReadOnlyList<string> Files);
