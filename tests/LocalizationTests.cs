using System.Globalization;
using Xunit;

namespace Codex_BackupRestore.Tests;

public sealed class LocalizationTests
{
    [Fact]
    public void LanguageOptionsFollowTheEnumOrderEachNamedInItsOwnLanguage()
    {
        string[] names =
        [
            "Русский", "English", "Français", "Deutsch", "Español",
            "Italiano", "简体中文", "日本語", "Bahasa Indonesia", "ไทย"
        ];

        Assert.Equal(
            Enum.GetValues<AppLanguage>().Select((language, index) => new LanguageOption(language, names[index])),
            Localization.LanguageOptions);
    }

    [Fact]
    public void FormatBeforeInitializeAnswersInEnglishWithTheInterfaceCulture()
    {
        CultureInfo original = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            Assert.Equal(
                "Backup created and verified: a.7z (1.5 MB)",
                Localization.Format(TextId.BackupCreated, "a.7z", 1.5, "MB"));
        }
        finally
        {
            CultureInfo.CurrentCulture = original;
        }
    }
}
