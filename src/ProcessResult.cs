/*
 * Holds a process exit code with its output and error text.
 */
namespace Codex_BackupRestore;

internal sealed record ProcessResult(
    int ExitCode,
    string Output,
    string Error);
