/*
 * Checks that Localization lists languages in enum order under their own names, and that Format
 * answers in English with English number formatting under a German thread culture.
 */
using System.Globalization;
using Xunit;

namespace Codex_BackupRestore.Tests;

public sealed class LocalizationTests
{
    [Fact]
    public void LanguageOptionsFollowTheEnumOrderEachNamedInItsOwnLanguage()
    {
        LanguageOption[] expected =
        [
            new(AppLanguage.Russian, "Русский"), new(AppLanguage.English, "English"),
            new(AppLanguage.French, "Français"), new(AppLanguage.German, "Deutsch"),
            new(AppLanguage.Spanish, "Español"), new(AppLanguage.Italian, "Italiano"),
            new(AppLanguage.SimplifiedChinese, "简体中文"), new(AppLanguage.Japanese, "日本語"),
            new(AppLanguage.Indonesian, "Bahasa Indonesia"), new(AppLanguage.Thai, "ไทย")
        ];

        // Records compare by value, element by element, so a reordered or renamed option fails.
        Assert.Equal(expected, Localization.LanguageOptions);
    }

    [Fact]
    public void FormatBeforeInitializeAnswersInEnglishWithTheInterfaceCulture()
    {
        CultureInfo original = CultureInfo.CurrentCulture;
        // Under de-DE, 1.5 would print as "1,5"; expecting "1.5" shows Format ignores the thread
        // culture.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            Assert.Equal(
                "Backup created and verified: a.7z (1.5 MB)",
                Localization.Format(TextId.BackupCreated, "a.7z", 1.5, "MB"));
        }
        finally
        {
            // Restoring in finally keeps German from leaking into later tests on this thread.
            CultureInfo.CurrentCulture = original;
        }
    }
}
