/*
 * Mutable data classes describe a backup. BackupManifest records where and when a backup was made,
 * its scope, the chosen conversation ids, whether credentials or project secrets are included, its
 * compression settings and one ManifestItem per stored entry. Properties have setters and non-null
 * defaults, so a new manifest starts with empty strings and empty lists rather than nulls.
 */
namespace Codex_BackupRestore;

internal sealed class BackupManifest
{
    public string ProductVersion { get; set; } = string.Empty;

    public int BackupFormatVersion { get; set; }

    public string CreatedAt { get; set; } = string.Empty;

    public string ComputerName { get; set; } = string.Empty;

    public string SourceUserProfile { get; set; } = string.Empty;

    public string SourceCodexHome { get; set; } = string.Empty;

    public string BackupScope { get; set; } = string.Empty;

    /// <summary>
    /// Starts empty; a fresh manifest lists no conversations until ids are added.
    /// </summary>
    public List<string> SelectedConversationIds { get; set; } = [];

    public bool IncludesCredentials { get; set; }

    public bool IncludesProjectSecrets { get; set; }

    public CompressionManifest Compression { get; set; } = new();

    public List<ManifestItem> Items { get; set; } = [];
}

internal sealed class CompressionManifest
{
    /// <summary>
    /// Defaults describe 7z at level 9 with LZMA2; WordSize and Threads default to 0.
    /// </summary>
    public string Format { get; set; } = "7z";

    public int Level { get; set; } = 9;

    public string Method { get; set; } = "LZMA2";

    public string Dictionary { get; set; } = "Automatic";

    public int WordSize { get; set; }

    public string SolidBlock { get; set; } = "Automatic";

    public int Threads { get; set; }

    public string AdditionalParameters { get; set; } = "-mqs -myx=9";

    public string GuiMemoryLimit { get; set; } = "Not limited by the application; 7-Zip selects the parameters";
}

internal sealed class ManifestItem
{
    /// <summary>
    /// Each item links a Source to its BackupRelativePath, tagged with a Type string.
    /// </summary>
    public string Type { get; set; } = string.Empty;

    public string Source { get; set; } = string.Empty;

    public string BackupRelativePath { get; set; } = string.Empty;
}
