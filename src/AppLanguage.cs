namespace Codex_BackupRestore;

/// <summary>
/// Interface languages; each value indexes Localization's cultures and translation arrays and is
/// the number kept in the registry, so the order must not change.
/// </summary>
public enum AppLanguage
{
    Russian,
    English,
    French,
    German,
    Spanish,
    Italian,
    SimplifiedChinese,
    Japanese,
    Indonesian,
    Thai
}

/// <summary>
/// A language paired with its name in that language, for a language picker.
/// </summary>
public sealed record LanguageOption(AppLanguage Language, string Name);
