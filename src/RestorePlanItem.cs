/*
 * One restore entry: its type, source, destination and original value.
 */
namespace Codex_BackupRestore;

internal sealed record RestorePlanItem(
    string Type,
    string Source,
    string Destination,
    string Original);
