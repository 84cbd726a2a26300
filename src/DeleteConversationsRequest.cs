/*
 * Request naming a Codex home folder and the conversations to delete.
 */
namespace Codex_BackupRestore;

public sealed record DeleteConversationsRequest(
    string CodexHome,
    IReadOnlyList<ConversationBackupSelection> Conversations);
