/*
 * Chooses the interface language, saves it per user in the registry, and turns text ids into
 * translated strings. Initialize takes a saved language if there is one and otherwise derives one
 * from the operating system's UI culture. It then sets the matching CultureInfo as the process
 * culture. SetLanguage does the same for a language the user picks and saves that choice. Get and
 * Format find the Texts row for an id and take the entry at the language's numeric position,
 * falling back to the second entry and then to the id's own name; ApplyResources copies every
 * string into a WPF ResourceDictionary. CurrentLanguage is the one piece of mutable state every
 * caller shares, and the language values must match positions in Cultures and in each Texts row.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Win32;

namespace Codex_BackupRestore;

/// <summary>
/// Each member's name is used twice. ApplyResources stores the member's text under the name as a
/// resource key, and Get returns the name itself when Texts has no usable row for it. Renaming a
/// member therefore also renames the key that markup has to reference. Texts is keyed by member,
/// not by position, so declaration order only sets the order in which ApplyResources writes
/// entries.
/// </summary>
public enum TextId
{
    /// <summary>
    /// Ids from LanguageName up to LanguageChanged have a Texts row with an entry for each of the
    /// ten Cultures positions, so these labels show in every supported language.
    /// </summary>
    LanguageName, AboutTooltip, MainSubtitle, BackupTab, BackupMode, BackupModeHint,
    EssentialRecommended, EssentialDescription, FullExtended, FullDescription, SaveLocation,
    IncludeProjectSecrets, ProjectSecretsTooltip, ChooseFolder, ArchiveContents, RelatedProjectsAutomatic,
    Conversations, Choose, Projects, AddFolder, ArchiveCreationHint, CreateBackup,
    RestoreTab, RestoreSource, RestoreSourceHint, Archive, ChooseArchive, UserProfile,
    RestoreMode, FullReplacement, CodexDataDelete, ProjectsDelete, InvalidArchiveSafe, RestoreFromArchive,
    DeleteTab, DeleteUnneeded, DeleteDescription, ToDelete, ChooseConversations, DeletePreflight,
    DeleteSelected, Journal, Ready, Cancel,
    SelectionTitle, Search, Select, Name, Details, SelectAll, ClearAll, Apply, SelectionArchiveHint,
    AboutTitle, AboutSubtitle, ForWindows, Purpose, PurposeText, Features, FeaturesText, AboutFooter,
    VersionFormat, LanguageChanged, UnknownVersion,
    /// <summary>
    /// From UnknownVersion on, the Texts rows hold only a Russian and an English entry. Any
    /// language whose number is 2 or higher gets the English entry through Get's fallback for these
    /// ids.
    /// </summary>
    SevenZipNotFound, ReadySevenZip, ChooseBackupFolder, ChooseAdditionalProject, FolderAlreadyAdded,
    ConversationsNotFound, ChooseBackupConversationsTitle, ChooseBackupConversationsDescription, ToArchive,
    ProjectsNotFound, ChooseBackupProjectsTitle, ChooseBackupProjectsDescription, ChooseDeleteConversationsTitle,
    ChooseDeleteConversationsDescription, DeleteColumn, SelectConversationToDelete, NoRelatedProjects,
    RelatedProjectsToTrash, DeleteConfirmation, ChooseArchiveTitle, SevenZipArchivesFilter, AllFilesFilter,
    ChooseRestoreProfile, RestorePathPlaceholder, OpenFolderTooltip, FolderDoesNotExist, OpenFolderFailed,
    DestinationRequired, SecretFilesWarning, ArchiveRequired, TargetProfileRequired, InvalidProfilePath,
    /// <summary>
    /// Several ids from here on are composite-format templates with {0}, {1} or {2} placeholders.
    /// They are meant for Format, and a caller must pass at least as many arguments as the highest
    /// placeholder index plus one.
    /// </summary>
    RestoreConfirmation, CancelingOperation, CancelRequested, CloseDuringOperation, StartingOperation,
    /// <summary>
    /// The four Log ids are short level labels. Like the other two-entry rows, they resolve to the
    /// English words ERROR, WARNING, DETAIL and INFO for any language past the first two positions.
    /// </summary>
    OperationStarted, OperationCanceled, OperationFailed, LogError, LogWarning, LogDetail, LogInfo,
    RunningApplicationsFound, CloseApplicationsQuestion, OperationCanceledAppsOpen, CloseRequestSent,
    ApplicationsClosed, ForceCloseQuestion, OperationCanceledProcesses, ForceClosing, ProcessCloseFailed,
    /// <summary>
    /// SelectedOf takes two arguments and SelectedOfAutomatic takes three. For example,
    /// Format(TextId.SelectedOf, 3, 10) with English active yields "selected 3 of 10", and with the
    /// first language it yields "выбрано 3 из 10".
    /// </summary>
    CloseManually, LinkedToConversation, NotFound, SelectedOf, SelectedOfAutomatic,
    ConversationsNotFoundSummary, DeletionSummary, SelectionSummary, ConversationFallback, ServiceSession,
    StatusService, StatusArchived, StatusActive, ProjectDetails, MissingConversationFile,
    /// <summary>
    /// UnitBytes, UnitKilobytes and UnitMegabytes resolve like any other id, so a size label built
    /// from them follows the current language only for the first two positions.
    /// </summary>
    UnitBytes, UnitKilobytes, UnitMegabytes, OperationBackup, OperationRestore, OperationDelete,
    CodexHomeNotFound, ProjectNotFound, DestinationInsideSource, ModeLog, TempFolderLog, PreparingFiles,
    /// <summary>
    /// BackupCreated fills "{0} ({1} {2})" and so needs three arguments. For example,
    /// Format(TextId.BackupCreated, "a.7z", 12, "MB") gives "Backup created and verified: a.7z (12
    /// MB)" in English, while passing only two arguments makes string.Format throw FormatException.
    /// </summary>
    Copying, Compressing, CompressionLog, NoFilesToArchive, SevenZipExitCode, BackupCreated,
    ArchiveNotFound, ExtractingArchive, ExtractionExitCode, ManifestMissing, ManifestReadFailed,
    /// <summary>
    /// UnsupportedFormat uses {0} and {1}, so callers pass two values. The second one is placed
    /// after "1–" to form a version range, for example 1–3 when 3 is passed.
    /// </summary>
    UnsupportedFormat, FilteringConversations, InvalidManifestAbsolutePath, ManifestPathEscapesArchive,
    ArchiveFolderMissing, UnknownManifestItem, CodexStateMissing, ClearingExistingData, RestoringFiles,
    RestoringItem, ProjectPathChanged, LegacyAuthNote, LoginRequiredNote, RestoreComplete,
    NoConversationsSelected, MovingConversationsToTrash, RemovingEntryWithoutFile, MovedToTrash,
    MovingProjectsToTrash, UnsafeProjectPath, ProjectStillUsed, ProjectMovedToTrash, ProjectFailure,
    UpdatingConversationIndex, DeleteFailures, DeleteComplete, SelectedConversationFileMissing,
    ConversationFileOutsideCodex, InvalidConversationLocation, ConversationPathEscapesArchive,
    SourceFolderMissing, RobocopyExitCode, VerifyingArchive, SevenZipTestExitCode, ProcessLaunchFailed,
    BlockingProcesses, RefuseUnsafeTempDelete, RefuseUnsafeDelete, FileInsteadOfFolder,
    FolderAbsentNoCleanup, FullDelete, FullDeleteFailed, StateDatabaseOpenFailed, InvalidGlobalState,
    StateDatabaseFilterFailed, UnknownSqliteError
}

/// <summary>
/// A static class, so its state lasts for the whole process. Static field and auto-property
/// initializers run top to bottom: Cultures, then the CurrentLanguage default, then Texts, then
/// LanguageOptions. LanguageOptions calls Get, which reads Texts, so it must stay below Texts; if
/// it were moved above, the lookup would find a null dictionary while the type is being
/// initialized.
/// </summary>
public static class Localization
{
    /// <summary>
    /// Position i holds the culture for the language whose numeric value is i, from ru-RU at 0 and
    /// en-US at 1 through th-TH at 9. CurrentCulture indexes this array directly, and every Texts
    /// row lists its entries in this same order. GetCultureInfo returns cached read-only instances,
    /// so ApplyCulture can hand the same object to every thread as its default.
    /// </summary>
    private static readonly CultureInfo[] Cultures =
    {
        CultureInfo.GetCultureInfo("ru-RU"), CultureInfo.GetCultureInfo("en-US"),
        CultureInfo.GetCultureInfo("fr-FR"), CultureInfo.GetCultureInfo("de-DE"),
        CultureInfo.GetCultureInfo("es-ES"), CultureInfo.GetCultureInfo("it-IT"),
        CultureInfo.GetCultureInfo("zh-CN"), CultureInfo.GetCultureInfo("ja-JP"),
        CultureInfo.GetCultureInfo("id-ID"), CultureInfo.GetCultureInfo("th-TH")
    };

    /// <summary>
    /// Only Initialize and SetLanguage can change this, because the setter is private. Until one of
    /// them runs, Get, Format and CurrentCulture use this English default.
    /// </summary>
    public static AppLanguage CurrentLanguage { get; private set; } = AppLanguage.English;
    /// <summary>
    /// This is recomputed from CurrentLanguage on every read, so it reflects SetLanguage straight
    /// away. A language value outside 0..9 would throw IndexOutOfRangeException here, because the
    /// array has exactly ten entries.
    /// </summary>
    public static CultureInfo CurrentCulture => Cultures[(int)CurrentLanguage];

    /// <summary>
    /// Meant to run once at startup, before text is first needed. Until then every lookup uses the
    /// English default. The language it detects is not saved, so detection runs again on each
    /// launch until SetLanguage stores a choice.
    /// </summary>
    public static void Initialize()
    {
        // A stored registry value wins. The OS UI language is used only when
        // LoadLanguagePreference returns null, which happens when there is no key, no value, a
        // non-DWORD value, an undefined number, or an access or I/O error. Detection has to run
        // before ApplyCulture, which overwrites CultureInfo.CurrentUICulture; run afterwards, it
        // would read back the app's own choice.
        CurrentLanguage = LoadLanguagePreference() ?? DetectSystemLanguage();
        // Applying the culture after the language is settled keeps number and date formatting from
        // Format in line with the text language from the first call onward.
        ApplyCulture();
    }

    /// <summary>
    /// Switches the language for the rest of the process and saves it for the next start. It does
    /// not touch any ResourceDictionary, so existing resource entries keep their old strings until
    /// ApplyResources runs again.
    /// </summary>
    public static void SetLanguage(AppLanguage language)
    {
        // The language is changed in memory and the culture applied before anything is saved. A
        // failed registry write, which SaveLanguagePreference swallows, therefore only means the
        // choice is not kept for the next start; this session still uses the new language.
        CurrentLanguage = language;
        ApplyCulture();
        SaveLanguagePreference(language);
    }

    /// <summary>
    /// Resolves through CurrentLanguage on each call, so a string fetched earlier is not updated by
    /// a later SetLanguage; callers must fetch it again.
    /// </summary>
    public static string Get(TextId text) => Get(CurrentLanguage, text);

    /// <summary>
    /// Uses CurrentCulture for formatting the arguments as well as for picking the template. A
    /// number such as 1.5 comes out as "1,5" when de-DE is current and as "1.5" under en-US.
    /// Missing arguments for a placeholder make string.Format throw FormatException. When Get falls
    /// back to the id's name there are no placeholders, so the arguments are simply ignored.
    /// </summary>
    public static string Format(TextId text, params object[] arguments) =>
        string.Format(CurrentCulture, Get(text), arguments);

    /// <summary>
    /// Writes one entry for every TextId, keyed by the member name, including ids without a row,
    /// whose value is then the name itself. Each call overwrites every key, so calling it again
    /// after SetLanguage replaces all strings. WPF elements that reference these keys through
    /// DynamicResource pick up the new values, while StaticResource lookups keep whatever they
    /// resolved first.
    /// </summary>
    public static void ApplyResources(ResourceDictionary resources)
    {
        // The generic Enum.GetValues returns every declared TextId, so adding a member to the enum
        // adds a resource key without any change here.
        foreach (var text in Enum.GetValues<TextId>())
        {
            // Assigning through the indexer adds a missing key or replaces an existing one, so
            // repeated calls do not throw the duplicate-key error that Add would.
            resources[text.ToString()] = Get(text);
        }
    }

    /// <summary>
    /// Resolves a string in three steps: the entry at the language's position if it exists and is
    /// not blank, then the row's second entry, then the row's only entry. An id with no row, or an
    /// empty row, yields its own name. The public Get and the LanguageOptions initializer both come
    /// through here; the latter passes each language explicitly instead of the current one.
    /// </summary>
    private static string Get(AppLanguage language, TextId text)
    {
        // A missing row and a zero-length row are handled alike, which also keeps the index checks
        // below from reading an empty array.
        if (!Texts.TryGetValue(text, out var translations) || translations.Length == 0)
        {
            // For example, an id with no Texts row such as TextId.Ready would come back as the
            // literal "Ready", the same string ApplyResources uses as its key.
            return text.ToString();
        }

        // The language's numeric value is the position in the row, which is the same position it
        // has in Cultures.
        var index = (int)language;
        // Both conditions guard the lookup. The length test sends short rows to the fallback
        // instead of throwing, and the blank test treats an empty or whitespace-only entry as
        // missing. Entries with meaningful leading spaces, such as " · recommended", still pass
        // because they are not whitespace-only.
        if (index < translations.Length && !string.IsNullOrWhiteSpace(translations[index]))
        {
            // This is the normal path for rows that have an entry for the language, such as every
            // ten-entry row.
            return translations[index];
        }

        // Worked example: language value 3 (paired with de-DE in Cultures) asking for LogError,
        // whose row has two entries. Since 3 is not less than 2, the code returns translations[1],
        // "ERROR". A one-entry row returns translations[0] whatever the language. The fallback
        // entry is returned without a blank check.
        return translations.Length > 1 ? translations[1] : translations[0];
    }

    /// <summary>
    /// Maps the OS UI culture's two-letter language code to a language and treats everything else
    /// as English. For example, zh-TW also reports "zh" and so maps to SimplifiedChinese, while
    /// pt-BR reports "pt" and gets English. The code is lowercased first so the match uses the
    /// lowercase patterns below.
    /// </summary>
    private static AppLanguage DetectSystemLanguage() => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLowerInvariant() switch
    {
        "ru" => AppLanguage.Russian,
        "fr" => AppLanguage.French,
        "de" => AppLanguage.German,
        "es" => AppLanguage.Spanish,
        "it" => AppLanguage.Italian,
        "zh" => AppLanguage.SimplifiedChinese,
        "ja" => AppLanguage.Japanese,
        "id" => AppLanguage.Indonesian,
        "th" => AppLanguage.Thai,
        _ => AppLanguage.English
    };

    /// <summary>
    /// Key path relative to HKEY_CURRENT_USER, so the setting is per Windows user. It is shared by
    /// the load and save methods, which keeps them pointed at the same key.
    /// </summary>
    private const string SettingsRegistryPath = @"Software\weldatia\Codex Backup & Restore";
    /// <summary>
    /// Name of the value that holds the language as a DWORD containing its numeric enum value.
    /// </summary>
    private const string LanguageRegistryValue = "Language";

    /// <summary>
    /// Returns the saved language, or null when no usable value exists. Null tells Initialize to
    /// fall back to detection instead of failing.
    /// </summary>
    private static AppLanguage? LoadLanguagePreference()
    {
        try
        {
            // OpenSubKey opens the key read-only and returns null when the key does not exist. The
            // null-conditional below then makes the pattern test fail and the method returns null.
            // The using declaration releases the key handle when the method exits.
            using var key = Registry.CurrentUser.OpenSubKey(SettingsRegistryPath);
            // GetValue returns a boxed int for a DWORD value, which is what SaveLanguagePreference
            // writes. A string value such as "1" is not an int and is ignored. Enum.IsDefined
            // rejects numbers that name no language, such as 42, which would otherwise reach
            // CurrentCulture and fall outside Cultures.
            if (key?.GetValue(LanguageRegistryValue) is int value && Enum.IsDefined(typeof(AppLanguage), value))
            {
                // Only a value that passed both checks is converted, so the cast never produces an
                // undefined language.
                return (AppLanguage)value;
            }
        }
        catch (Exception exception) when (exception is UnauthorizedAccessException or IOException)
        {
        }

        // Reached when the key or value is missing, the value has the wrong type or number, or
        // access or I/O failed. Only those two exception types are swallowed; any other exception
        // propagates to Initialize.
        return null;
    }

    /// <summary>
    /// Best-effort persistence: access and I/O errors are swallowed with no feedback, so the caller
    /// cannot tell whether the choice was stored.
    /// </summary>
    private static void SaveLanguagePreference(AppLanguage language)
    {
        try
        {
            // CreateSubKey opens the key writable, creating it and any missing parents if needed.
            // The null-conditional call below skips the write if no key is returned.
            using var key = Registry.CurrentUser.CreateSubKey(SettingsRegistryPath);
            // Stored as a DWORD so the next start's `is int` test in LoadLanguagePreference
            // matches it; a value written as a string would be ignored there.
            key?.SetValue(LanguageRegistryValue, (int)language, RegistryValueKind.DWord);
        }
        catch (Exception exception) when (exception is UnauthorizedAccessException or IOException)
        {
        }
    }

    /// <summary>
    /// Makes the chosen culture govern formatting and resource lookups everywhere in the process,
    /// not only inside Format.
    /// </summary>
    private static void ApplyCulture()
    {
        // CurrentCulture drives number and date formatting on the calling thread, including any
        // string.Format or ToString call that does not name a culture.
        CultureInfo.CurrentCulture = CurrentCulture;
        // CurrentUICulture is what .NET resource lookups and the OS-language detection read. After
        // this line, DetectSystemLanguage would return the app's choice rather than the system's.
        CultureInfo.CurrentUICulture = CurrentCulture;
        // The default thread culture applies to threads that have not set a culture of their own,
        // so background work started later formats with the same culture as the UI thread.
        CultureInfo.DefaultThreadCurrentCulture = CurrentCulture;
        // Set alongside the default culture so that UI-culture lookups on those threads also
        // follow the chosen language.
        CultureInfo.DefaultThreadCurrentUICulture = CurrentCulture;
    }

    /// <summary>
    /// One row per id, with entries ordered ru, en, fr, de, es, it, zh, ja, id, th to match
    /// Cultures, as the LanguageName row shows. Rows may be shorter than ten entries; Get falls
    /// back to the second (English) entry for missing positions. Every translation of a template
    /// must use the same placeholder numbers, because callers pass one argument list whatever the
    /// language. Embedded \n sequences give multi-line messages.
    /// </summary>
    private static readonly Dictionary<TextId, string[]> Texts = new()
    {
        [TextId.LanguageName] = new[] { "Русский", "English", "Français", "Deutsch", "Español", "Italiano", "简体中文", "日本語", "Bahasa Indonesia", "ไทย" },
        [TextId.AboutTooltip] = new[] { "О программе", "About this app", "À propos", "Über diese App", "Acerca de", "Informazioni", "关于", "このアプリについて", "Tentang aplikasi", "เกี่ยวกับโปรแกรม" },
        [TextId.MainSubtitle] = new[] { "Резервное копирование диалогов, состояния и рабочих проектов", "Back up conversations, state, and working projects", "Sauvegarde des conversations, de l’état et des projets", "Sicherung von Unterhaltungen, Status und Projekten", "Copia de conversaciones, estado y proyectos", "Backup di conversazioni, stato e progetti", "备份对话、状态和工作项目", "会話、状態、作業プロジェクトをバックアップ", "Cadangkan percakapan, status, dan proyek kerja", "สำรองการสนทนา สถานะ และโปรเจกต์" },
        [TextId.BackupTab] = new[] { "Резервная копия", "Backup", "Sauvegarde", "Sicherung", "Copia de seguridad", "Backup", "备份", "バックアップ", "Cadangan", "สำรองข้อมูล" },
        [TextId.BackupMode] = new[] { "Режим резервной копии", "Backup mode", "Mode de sauvegarde", "Sicherungsmodus", "Modo de copia", "Modalità di backup", "备份模式", "バックアップモード", "Mode cadangan", "โหมดสำรองข้อมูล" },
        [TextId.BackupModeHint] = new[] { "Выберите баланс между размером архива и полнотой окружения", "Choose a balance between archive size and environment completeness", "Choisissez l’équilibre entre taille et exhaustivité", "Wählen Sie zwischen Archivgröße und Vollständigkeit", "Equilibre el tamaño y la integridad del entorno", "Bilancia dimensione e completezza dell’ambiente", "在归档大小和环境完整性之间取舍", "アーカイブサイズと環境の完全性を選択", "Pilih keseimbangan ukuran dan kelengkapan", "เลือกระหว่างขนาดไฟล์กับความครบถ้วน" },
        [TextId.EssentialRecommended] = new[] { " · рекомендуется", " · recommended", " · recommandé", " · empfohlen", " · recomendado", " · consigliato", " · 推荐", " · 推奨", " · disarankan", " · แนะนำ" },
        [TextId.EssentialDescription] = new[] { "Исходники и настройки без зависимостей, кэшей и результатов сборки. Меньше и надёжнее.", "Sources and settings without dependencies, caches, or build outputs. Smaller and more reliable.", "Sources et réglages sans dépendances, caches ni résultats de compilation. Plus compact et fiable.", "Quellen und Einstellungen ohne Abhängigkeiten, Caches oder Build-Ausgaben. Kleiner und zuverlässiger.", "Código y ajustes sin dependencias, cachés ni compilaciones. Más pequeño y fiable.", "Sorgenti e impostazioni senza dipendenze, cache o output di build. Più piccolo e affidabile.", "仅包含源文件和设置，不含依赖、缓存和构建结果。更小、更可靠。", "依存関係、キャッシュ、ビルド結果を除くソースと設定。小さく高信頼。", "Sumber dan pengaturan tanpa dependensi, cache, atau hasil build. Lebih kecil dan andal.", "ซอร์สและการตั้งค่า ไม่รวม dependency แคช และผล build ขนาดเล็กและเชื่อถือได้" },
        [TextId.FullExtended] = new[] { " · расширенный", " · extended", " · étendu", " · erweitert", " · ampliado", " · esteso", " · 扩展", " · 拡張", " · lengkap", " · แบบเต็ม" },
        [TextId.FullDescription] = new[] { "Также зависимости, кэши и результаты сборки. Архив будет заметно больше.", "Also includes dependencies, caches, and build outputs. The archive will be much larger.", "Inclut aussi dépendances, caches et résultats de compilation. L’archive sera bien plus grande.", "Enthält auch Abhängigkeiten, Caches und Build-Ausgaben. Das Archiv wird deutlich größer.", "Incluye dependencias, cachés y compilaciones. El archivo será mucho mayor.", "Include dipendenze, cache e output di build. L’archivio sarà molto più grande.", "还包含依赖、缓存和构建结果。归档会大得多。", "依存関係、キャッシュ、ビルド結果も含みます。サイズは大幅に増えます。", "Juga mencakup dependensi, cache, dan hasil build. Arsip jauh lebih besar.", "รวม dependency แคช และผล build ไฟล์จะใหญ่ขึ้นมาก" },
        [TextId.SaveLocation] = new[] { "Место сохранения", "Save location", "Emplacement", "Speicherort", "Ubicación", "Percorso di salvataggio", "保存位置", "保存先", "Lokasi penyimpanan", "ตำแหน่งบันทึก" },
        [TextId.IncludeProjectSecrets] = new[] { "Включить секретные файлы проектов (.env, ключи)", "Include project secret files (.env, keys)", "Inclure les secrets des projets (.env, clés)", "Geheime Projektdateien einschließen (.env, Schlüssel)", "Incluir secretos de proyectos (.env, claves)", "Includi segreti dei progetti (.env, chiavi)", "包含项目机密文件（.env、密钥）", "プロジェクトの機密ファイルを含める（.env、鍵）", "Sertakan file rahasia proyek (.env, kunci)", "รวมไฟล์ลับของโปรเจกต์ (.env, คีย์)" },
        [TextId.ProjectSecretsTooltip] = new[] { "Добавляет из выбранных проектов файлы, которые могут содержать пароли, API-ключи, токены доступа и сертификаты: .env, .env.*, .npmrc, .pypirc, *.pem и *.key. Данные входа Codex не копируются. Архив не защищён паролем.", "Adds files from selected projects that may contain passwords, API keys, access tokens, and certificates: .env, .env.*, .npmrc, .pypirc, *.pem, and *.key. Codex sign-in data is not copied. The archive is not password-protected.", "Ajoute les fichiers des projets sélectionnés pouvant contenir mots de passe, clés API, jetons et certificats. Les identifiants Codex ne sont pas copiés. L’archive n’est pas protégée par mot de passe.", "Fügt Dateien ausgewählter Projekte hinzu, die Passwörter, API-Schlüssel, Token und Zertifikate enthalten können. Codex-Anmeldedaten werden nicht kopiert. Das Archiv ist nicht passwortgeschützt.", "Añade archivos que pueden contener contraseñas, claves API, tokens y certificados. No copia el inicio de sesión de Codex. El archivo no tiene contraseña.", "Aggiunge file che possono contenere password, chiavi API, token e certificati. I dati di accesso Codex non vengono copiati. L’archivio non è protetto da password.", "添加可能包含密码、API 密钥、令牌和证书的项目文件。不复制 Codex 登录数据。归档不受密码保护。", "パスワード、APIキー、トークン、証明書を含む可能性のあるファイルを追加します。Codexのログイン情報はコピーされません。アーカイブはパスワード保護されません。", "Menambahkan file yang mungkin berisi kata sandi, kunci API, token, dan sertifikat. Data masuk Codex tidak disalin. Arsip tidak dilindungi kata sandi.", "เพิ่มไฟล์ที่อาจมีรหัสผ่าน API key โทเคน และใบรับรอง ไม่คัดลอกข้อมูลเข้าสู่ระบบ Codex และไฟล์ไม่มีรหัสผ่าน" },
        [TextId.ChooseFolder] = new[] { "Выбрать папку...", "Choose folder...", "Choisir un dossier...", "Ordner wählen...", "Elegir carpeta...", "Scegli cartella...", "选择文件夹...", "フォルダーを選択...", "Pilih folder...", "เลือกโฟลเดอร์..." },
        [TextId.ArchiveContents] = new[] { "Состав архива", "Archive contents", "Contenu de l’archive", "Archivinhalt", "Contenido", "Contenuto archivio", "归档内容", "アーカイブ内容", "Isi arsip", "เนื้อหาไฟล์" },
        [TextId.RelatedProjectsAutomatic] = new[] { "Связанные проекты добавляются автоматически", "Related projects are added automatically", "Les projets liés sont ajoutés automatiquement", "Verknüpfte Projekte werden automatisch hinzugefügt", "Los proyectos vinculados se añaden automáticamente", "I progetti collegati vengono aggiunti automaticamente", "自动添加关联项目", "関連プロジェクトは自動追加されます", "Proyek terkait ditambahkan otomatis", "เพิ่มโปรเจกต์ที่เกี่ยวข้องอัตโนมัติ" },
        [TextId.Conversations] = new[] { "Разговоры", "Conversations", "Conversations", "Unterhaltungen", "Conversaciones", "Conversazioni", "对话", "会話", "Percakapan", "การสนทนา" },
        [TextId.Choose] = new[] { "Выбрать...", "Choose...", "Choisir...", "Auswählen...", "Elegir...", "Scegli...", "选择...", "選択...", "Pilih...", "เลือก..." },
        [TextId.Projects] = new[] { "Проекты", "Projects", "Projets", "Projekte", "Proyectos", "Progetti", "项目", "プロジェクト", "Proyek", "โปรเจกต์" },
        [TextId.AddFolder] = new[] { "Добавить папку...", "Add folder...", "Ajouter un dossier...", "Ordner hinzufügen...", "Añadir carpeta...", "Aggiungi cartella...", "添加文件夹...", "フォルダーを追加...", "Tambah folder...", "เพิ่มโฟลเดอร์..." },
        [TextId.ArchiveCreationHint] = new[] { "Архив 7z создаётся с максимальным сжатием и проверяется перед завершением.", "The 7z archive is created with maximum compression and verified before completion.", "L’archive 7z est compressée au maximum puis vérifiée.", "Das 7z-Archiv wird maximal komprimiert und anschließend geprüft.", "El archivo 7z usa compresión máxima y se verifica al terminar.", "L’archivio 7z usa la compressione massima e viene verificato.", "7z 归档使用最高压缩并在完成前验证。", "7zアーカイブは最高圧縮で作成し、完了前に検証します。", "Arsip 7z memakai kompresi maksimum dan diverifikasi.", "สร้างไฟล์ 7z ด้วยการบีบอัดสูงสุดและตรวจสอบก่อนเสร็จ" },
        [TextId.CreateBackup] = new[] { "Создать резервную копию", "Create backup", "Créer la sauvegarde", "Sicherung erstellen", "Crear copia", "Crea backup", "创建备份", "バックアップを作成", "Buat cadangan", "สร้างข้อมูลสำรอง" },
        [TextId.RestoreTab] = new[] { "Восстановление", "Restore", "Restauration", "Wiederherstellung", "Restaurar", "Ripristino", "恢复", "復元", "Pulihkan", "กู้คืน" },
        [TextId.RestoreSource] = new[] { "Источник восстановления", "Restore source", "Source de restauration", "Wiederherstellungsquelle", "Origen de restauración", "Origine ripristino", "恢复来源", "復元元", "Sumber pemulihan", "แหล่งกู้คืน" },
        [TextId.RestoreSourceHint] = new[] { "Архив проверяется до удаления существующих данных", "The archive is verified before existing data is removed", "L’archive est vérifiée avant toute suppression", "Das Archiv wird vor dem Löschen geprüft", "El archivo se verifica antes de eliminar datos", "L’archivio viene verificato prima della rimozione", "删除现有数据前先验证归档", "既存データ削除前にアーカイブを検証", "Arsip diverifikasi sebelum data dihapus", "ตรวจสอบไฟล์ก่อนลบข้อมูลเดิม" },
        [TextId.Archive] = new[] { "Архив", "Archive", "Archive", "Archiv", "Archivo", "Archivio", "归档", "アーカイブ", "Arsip", "ไฟล์สำรอง" },
        [TextId.ChooseArchive] = new[] { "Выбрать архив...", "Choose archive...", "Choisir l’archive...", "Archiv wählen...", "Elegir archivo...", "Scegli archivio...", "选择归档...", "アーカイブを選択...", "Pilih arsip...", "เลือกไฟล์สำรอง..." },
        [TextId.UserProfile] = new[] { "Профиль пользователя", "User profile", "Profil utilisateur", "Benutzerprofil", "Perfil de usuario", "Profilo utente", "用户配置文件", "ユーザープロファイル", "Profil pengguna", "โปรไฟล์ผู้ใช้" },
        [TextId.RestoreMode] = new[] { "Режим восстановления:", "Restore mode:", "Mode de restauration :", "Wiederherstellungsmodus:", "Modo de restauración:", "Modalità di ripristino:", "恢复模式：", "復元モード:", "Mode pemulihan:", "โหมดกู้คืน:" },
        [TextId.FullReplacement] = new[] { " полная замена данных Codex", " full replacement of Codex data", " remplacement complet des données Codex", " vollständiger Ersatz der Codex-Daten", " reemplazo completo de datos Codex", " sostituzione completa dei dati Codex", " 完全替换 Codex 数据", " Codexデータを完全に置換", " penggantian penuh data Codex", " แทนที่ข้อมูล Codex ทั้งหมด" },
        [TextId.CodexDataDelete] = new[] { "Локальное состояние, настройки и разговоры будут удалены полностью.", "Local state, settings, and conversations will be deleted completely.", "L’état local, les réglages et les conversations seront entièrement supprimés.", "Lokaler Status, Einstellungen und Unterhaltungen werden vollständig gelöscht.", "El estado local, los ajustes y las conversaciones se eliminarán por completo.", "Stato locale, impostazioni e conversazioni saranno eliminati completamente.", "本地状态、设置和对话将被完全删除。", "ローカル状態、設定、会話は完全に削除されます。", "Status lokal, pengaturan, dan percakapan akan dihapus sepenuhnya.", "สถานะ การตั้งค่า และการสนทนาในเครื่องจะถูกลบทั้งหมด" },
        [TextId.ProjectsDelete] = new[] { "Папка рабочих проектов будет удалена полностью.", "The working projects folder will be deleted completely.", "Le dossier des projets sera entièrement supprimé.", "Der Arbeitsprojektordner wird vollständig gelöscht.", "La carpeta de proyectos se eliminará por completo.", "La cartella dei progetti verrà eliminata completamente.", "工作项目文件夹将被完全删除。", "作業プロジェクトフォルダーは完全に削除されます。", "Folder proyek kerja akan dihapus sepenuhnya.", "โฟลเดอร์โปรเจกต์จะถูกลบทั้งหมด" },
        [TextId.InvalidArchiveSafe] = new[] { "Если архив повреждён или несовместим, существующие папки останутся нетронутыми.", "If the archive is damaged or incompatible, existing folders remain untouched.", "Si l’archive est endommagée ou incompatible, les dossiers existants restent intacts.", "Bei beschädigtem oder inkompatiblem Archiv bleiben vorhandene Ordner unberührt.", "Si el archivo está dañado o es incompatible, las carpetas no se tocarán.", "Se l’archivio è danneggiato o incompatibile, le cartelle restano intatte.", "如果归档损坏或不兼容，现有文件夹不会被修改。", "アーカイブが破損または非互換の場合、既存フォルダーは変更されません。", "Jika arsip rusak atau tidak kompatibel, folder yang ada tidak diubah.", "หากไฟล์เสียหายหรือเข้ากันไม่ได้ โฟลเดอร์เดิมจะไม่ถูกแตะต้อง" },
        [TextId.RestoreFromArchive] = new[] { "Восстановить из архива", "Restore from archive", "Restaurer depuis l’archive", "Aus Archiv wiederherstellen", "Restaurar desde archivo", "Ripristina da archivio", "从归档恢复", "アーカイブから復元", "Pulihkan dari arsip", "กู้คืนจากไฟล์" },
        [TextId.DeleteTab] = new[] { "Удаление диалогов", "Delete conversations", "Supprimer des conversations", "Unterhaltungen löschen", "Eliminar conversaciones", "Elimina conversazioni", "删除对话", "会話を削除", "Hapus percakapan", "ลบการสนทนา" },
        [TextId.DeleteUnneeded] = new[] { "Удаление ненужных диалогов", "Delete unneeded conversations", "Supprimer les conversations inutiles", "Nicht benötigte Unterhaltungen löschen", "Eliminar conversaciones innecesarias", "Elimina conversazioni non necessarie", "删除不需要的对话", "不要な会話を削除", "Hapus percakapan yang tidak diperlukan", "ลบการสนทนาที่ไม่ต้องการ" },
        [TextId.DeleteDescription] = new[] { "Разговор удаляется из файлов, истории и каталога боковой панели Codex. Связанный проект тоже перемещается в Корзину, если он больше не используется другими разговорами.", "The conversation is removed from files, history, and the Codex sidebar catalog. Its project is moved to the Recycle Bin if no other conversation uses it.", "La conversation est supprimée des fichiers, de l’historique et du catalogue Codex. Le projet lié va à la Corbeille s’il n’est plus utilisé.", "Die Unterhaltung wird aus Dateien, Verlauf und Codex-Katalog entfernt. Das Projekt kommt in den Papierkorb, wenn es nicht mehr verwendet wird.", "La conversación se elimina de archivos, historial y catálogo Codex. El proyecto vinculado va a la Papelera si ya no se usa.", "La conversazione viene rimossa da file, cronologia e catalogo Codex. Il progetto va nel Cestino se non è più usato.", "对话会从文件、历史记录和 Codex 侧栏目录中删除。若项目不再被其他对话使用，也会移入回收站。", "会話をファイル、履歴、Codexカタログから削除します。ほかで未使用の関連プロジェクトもごみ箱へ移動します。", "Percakapan dihapus dari file, riwayat, dan katalog Codex. Proyek terkait dipindahkan ke Keranjang Sampah jika tidak digunakan lagi.", "ลบการสนทนาจากไฟล์ ประวัติ และรายการ Codex โปรเจกต์ที่ไม่ถูกใช้อีกจะย้ายไปถังรีไซเคิล" },
        [TextId.ToDelete] = new[] { "К удалению", "To delete", "À supprimer", "Zu löschen", "Para eliminar", "Da eliminare", "待删除", "削除対象", "Akan dihapus", "ที่จะลบ" },
        [TextId.ChooseConversations] = new[] { "Выбрать диалоги...", "Choose conversations...", "Choisir les conversations...", "Unterhaltungen wählen...", "Elegir conversaciones...", "Scegli conversazioni...", "选择对话...", "会話を選択...", "Pilih percakapan...", "เลือกการสนทนา..." },
        [TextId.DeletePreflight] = new[] { "Перед удалением приложение предложит закрыть ChatGPT/Codex и запросит подтверждение.", "Before deletion, the app asks to close ChatGPT/Codex and requests confirmation.", "Avant la suppression, l’application demande de fermer ChatGPT/Codex et de confirmer.", "Vor dem Löschen fordert die App zum Schließen von ChatGPT/Codex und zur Bestätigung auf.", "Antes de eliminar, la aplicación pide cerrar ChatGPT/Codex y confirmar.", "Prima dell’eliminazione, l’app chiede di chiudere ChatGPT/Codex e confermare.", "删除前，应用会要求关闭 ChatGPT/Codex 并确认。", "削除前にChatGPT/Codexを閉じるよう求め、確認します。", "Sebelum menghapus, aplikasi meminta ChatGPT/Codex ditutup dan meminta konfirmasi.", "ก่อนลบ แอปจะขอให้ปิด ChatGPT/Codex และยืนยัน" },
        [TextId.DeleteSelected] = new[] { "Удалить выбранные", "Delete selected", "Supprimer la sélection", "Auswahl löschen", "Eliminar seleccionados", "Elimina selezionati", "删除所选", "選択項目を削除", "Hapus pilihan", "ลบที่เลือก" },
        [TextId.Journal] = new[] { "Журнал", "Log", "Journal", "Protokoll", "Registro", "Registro", "日志", "ログ", "Log", "บันทึก" },
        [TextId.Ready] = new[] { "Готово", "Ready", "Prêt", "Bereit", "Listo", "Pronto", "就绪", "準備完了", "Siap", "พร้อม" },
        [TextId.Cancel] = new[] { "Отмена", "Cancel", "Annuler", "Abbrechen", "Cancelar", "Annulla", "取消", "キャンセル", "Batal", "ยกเลิก" },
        [TextId.SelectionTitle] = new[] { "Выбор содержимого", "Select contents", "Sélection du contenu", "Inhalt auswählen", "Seleccionar contenido", "Seleziona contenuto", "选择内容", "内容を選択", "Pilih isi", "เลือกเนื้อหา" },
        [TextId.Search] = new[] { "Поиск", "Search", "Recherche", "Suche", "Buscar", "Cerca", "搜索", "検索", "Cari", "ค้นหา" },
        [TextId.Select] = new[] { "Выбрать", "Select", "Sélectionner", "Auswählen", "Seleccionar", "Seleziona", "选择", "選択", "Pilih", "เลือก" },
        [TextId.Name] = new[] { "Название", "Name", "Nom", "Name", "Nombre", "Nome", "名称", "名前", "Nama", "ชื่อ" },
        [TextId.Details] = new[] { "Сведения", "Details", "Détails", "Details", "Detalles", "Dettagli", "详细信息", "詳細", "Rincian", "รายละเอียด" },
        [TextId.SelectAll] = new[] { "Отметить все", "Select all", "Tout sélectionner", "Alle auswählen", "Seleccionar todo", "Seleziona tutto", "全选", "すべて選択", "Pilih semua", "เลือกทั้งหมด" },
        [TextId.ClearAll] = new[] { "Снять все", "Clear all", "Tout désélectionner", "Alle abwählen", "Quitar todo", "Deseleziona tutto", "全部取消", "すべて解除", "Hapus semua", "ล้างทั้งหมด" },
        [TextId.Apply] = new[] { "Применить", "Apply", "Appliquer", "Übernehmen", "Aplicar", "Applica", "应用", "適用", "Terapkan", "นำไปใช้" },
        [TextId.SelectionArchiveHint] = new[] { "В архив попадут только отмеченные элементы; список можно отфильтровать поиском.", "Only selected items are included; use search to filter the list.", "Seuls les éléments cochés sont inclus ; utilisez la recherche pour filtrer.", "Nur ausgewählte Elemente werden aufgenommen; die Suche filtert die Liste.", "Solo se incluyen los elementos marcados; use la búsqueda para filtrar.", "Sono inclusi solo gli elementi selezionati; usa la ricerca per filtrare.", "仅包含选中的项目；可使用搜索筛选列表。", "選択した項目のみ含まれます。検索で絞り込めます。", "Hanya item terpilih yang disertakan; gunakan pencarian untuk memfilter.", "รวมเฉพาะรายการที่เลือก ใช้การค้นหาเพื่อกรอง" },
        [TextId.AboutTitle] = new[] { "О программе", "About", "À propos", "Info", "Acerca de", "Informazioni", "关于", "このアプリについて", "Tentang", "เกี่ยวกับโปรแกรม" },
        [TextId.AboutSubtitle] = new[] { "Резервное копирование состояния Codex и рабочих проектов", "Back up Codex state and working projects", "Sauvegarde de l’état Codex et des projets", "Sicherung von Codex-Status und Projekten", "Copia del estado Codex y proyectos", "Backup dello stato Codex e dei progetti", "备份 Codex 状态和工作项目", "Codex状態と作業プロジェクトをバックアップ", "Cadangkan status Codex dan proyek kerja", "สำรองสถานะ Codex และโปรเจกต์" },
        [TextId.ForWindows] = new[] { "Для Windows", "For Windows", "Pour Windows", "Für Windows", "Para Windows", "Per Windows", "适用于 Windows", "Windows向け", "Untuk Windows", "สำหรับ Windows" },
        [TextId.Purpose] = new[] { "Назначение", "Purpose", "Objectif", "Zweck", "Finalidad", "Scopo", "用途", "目的", "Tujuan", "วัตถุประสงค์" },
        [TextId.PurposeText] = new[] { "Codex Backup & Restore — утилита для выборочного резервного копирования, полной замены локального состояния при восстановлении и удаления ненужных разговоров Codex вместе со связанными рабочими проектами.", "Codex Backup & Restore selectively backs up data, fully replaces local state during restore, and removes unneeded Codex conversations together with related projects.", "Codex Backup & Restore sauvegarde sélectivement les données, remplace l’état local lors de la restauration et supprime les conversations inutiles avec leurs projets.", "Codex Backup & Restore sichert Daten selektiv, ersetzt den lokalen Status bei der Wiederherstellung und entfernt unnötige Unterhaltungen samt Projekten.", "Codex Backup & Restore crea copias selectivas, reemplaza el estado local al restaurar y elimina conversaciones innecesarias con sus proyectos.", "Codex Backup & Restore esegue backup selettivi, sostituisce lo stato locale al ripristino ed elimina conversazioni e progetti non necessari.", "Codex Backup & Restore 可选择性备份数据、在恢复时完全替换本地状态，并删除不需要的对话及其关联项目。", "Codex Backup & Restoreは選択バックアップ、復元時のローカル状態完全置換、不要な会話と関連プロジェクトの削除を行います。", "Codex Backup & Restore mencadangkan data secara selektif, mengganti status lokal saat pemulihan, dan menghapus percakapan beserta proyek terkait.", "Codex Backup & Restore สำรองข้อมูลแบบเลือกได้ แทนที่สถานะในเครื่องเมื่อกู้คืน และลบการสนทนาพร้อมโปรเจกต์ที่เกี่ยวข้อง" },
        [TextId.Features] = new[] { "Возможности", "Features", "Fonctionnalités", "Funktionen", "Funciones", "Funzioni", "功能", "機能", "Fitur", "ความสามารถ" },
        [TextId.FeaturesText] = new[] { "• режимы Essential и Full с выбором содержимого архива;\n• автоматическое добавление проектов, связанных с выбранными разговорами;\n• проверка архива 7-Zip до удаления существующих данных;\n• удаление разговоров из файлов, истории и локального каталога Codex;\n• данные входа Codex всегда исключаются, секреты проектов — по выбору;\n• адаптивный Per-Monitor V2 интерфейс и фоновые операции без зависания окна.", "• Essential and Full modes with content selection;\n• automatic inclusion of projects related to selected conversations;\n• 7-Zip verification before existing data is removed;\n• conversation removal from files, history, and the local Codex catalog;\n• Codex sign-in data is always excluded; project secrets are optional;\n• adaptive Per-Monitor V2 UI and responsive background operations.", "• modes Essential et Full avec sélection du contenu ;\n• ajout automatique des projets liés aux conversations ;\n• vérification 7-Zip avant suppression des données ;\n• suppression des conversations des fichiers, de l’historique et du catalogue ;\n• identifiants Codex toujours exclus, secrets des projets facultatifs ;\n• interface Per-Monitor V2 adaptative et opérations en arrière-plan.", "• Essential- und Full-Modus mit Inhaltsauswahl;\n• automatische Aufnahme verknüpfter Projekte;\n• 7-Zip-Prüfung vor dem Löschen vorhandener Daten;\n• Entfernen aus Dateien, Verlauf und lokalem Codex-Katalog;\n• Codex-Anmeldedaten immer ausgeschlossen, Projektgeheimnisse optional;\n• adaptive Per-Monitor-V2-Oberfläche und Hintergrundvorgänge.", "• modos Essential y Full con selección de contenido;\n• inclusión automática de proyectos vinculados;\n• verificación 7-Zip antes de eliminar datos;\n• eliminación de archivos, historial y catálogo Codex;\n• inicio de sesión Codex siempre excluido y secretos opcionales;\n• interfaz Per-Monitor V2 adaptable y operaciones en segundo plano.", "• modalità Essential e Full con selezione dei contenuti;\n• inclusione automatica dei progetti collegati;\n• verifica 7-Zip prima della rimozione dei dati;\n• eliminazione da file, cronologia e catalogo Codex;\n• accesso Codex sempre escluso e segreti dei progetti opzionali;\n• interfaccia Per-Monitor V2 adattiva e operazioni in background.", "• Essential 和 Full 模式，可选择归档内容；\n• 自动包含与所选对话关联的项目；\n• 删除现有数据前进行 7-Zip 验证；\n• 从文件、历史记录和本地 Codex 目录删除对话；\n• 始终排除 Codex 登录数据，项目机密可选；\n• 自适应 Per-Monitor V2 界面和后台操作。", "• 内容を選べるEssential／Fullモード；\n• 選択した会話に関連するプロジェクトを自動追加；\n• 既存データ削除前の7-Zip検証；\n• ファイル、履歴、Codexカタログから会話を削除；\n• Codexログイン情報は常に除外し、プロジェクト機密は任意；\n• Per-Monitor V2対応UIと応答性の高いバックグラウンド処理。", "• mode Essential dan Full dengan pemilihan isi;\n• proyek terkait ditambahkan otomatis;\n• verifikasi 7-Zip sebelum data lama dihapus;\n• penghapusan dari file, riwayat, dan katalog Codex;\n• data masuk Codex selalu dikecualikan, rahasia proyek opsional;\n• antarmuka Per-Monitor V2 adaptif dan operasi latar belakang.", "• โหมด Essential และ Full พร้อมเลือกเนื้อหา;\n• เพิ่มโปรเจกต์ที่เกี่ยวข้องโดยอัตโนมัติ;\n• ตรวจสอบ 7-Zip ก่อนลบข้อมูลเดิม;\n• ลบการสนทนาจากไฟล์ ประวัติ และรายการ Codex;\n• ไม่รวมข้อมูลเข้าสู่ระบบ Codex และเลือกเก็บความลับโปรเจกต์ได้;\n• UI Per-Monitor V2 แบบปรับได้และทำงานเบื้องหลังอย่างลื่นไหล" },
        [TextId.AboutFooter] = new[] { "Однофайловое приложение для .NET 10. Для архивов требуется 7-Zip.", "Single-file application for .NET 10. 7-Zip is required for archives.", "Application mono-fichier pour .NET 10. 7-Zip est requis.", "Einzeldatei-Anwendung für .NET 10. 7-Zip wird benötigt.", "Aplicación de un solo archivo para .NET 10. Requiere 7-Zip.", "Applicazione a file singolo per .NET 10. Richiede 7-Zip.", "适用于 .NET 10 的单文件应用。归档需要 7-Zip。", ".NET 10向け単一ファイルアプリ。アーカイブには7-Zipが必要です。", "Aplikasi satu file untuk .NET 10. Memerlukan 7-Zip.", "แอปไฟล์เดียวสำหรับ .NET 10 ต้องใช้ 7-Zip" },
        [TextId.VersionFormat] = new[] { "Версия {0}", "Version {0}", "Version {0}", "Version {0}", "Versión {0}", "Versione {0}", "版本 {0}", "バージョン {0}", "Versi {0}", "เวอร์ชัน {0}" },
        [TextId.LanguageChanged] = new[] { "Язык интерфейса изменён.", "The interface language was changed.", "La langue de l’interface a été modifiée.", "Die Sprache der Benutzeroberfläche wurde geändert.", "Se ha cambiado el idioma de la interfaz.", "La lingua dell’interfaccia è stata modificata.", "界面语言已更改。", "表示言語を変更しました。", "Bahasa antarmuka telah diubah.", "เปลี่ยนภาษาของส่วนติดต่อแล้ว" },
        [TextId.UnknownVersion] = new[] { "неизвестная версия", "unknown version" },
        [TextId.SevenZipNotFound] = new[] { "7-Zip не найден: {0}", "7-Zip was not found: {0}" },
        [TextId.ReadySevenZip] = new[] { "Готово. 7-Zip {0}.", "Ready. 7-Zip {0}." },
        [TextId.ChooseBackupFolder] = new[] { "Выберите каталог для архивов", "Choose the backup folder" },
        [TextId.ChooseAdditionalProject] = new[] { "Выберите дополнительный проект", "Choose an additional project" },
        [TextId.FolderAlreadyAdded] = new[] { "Этот каталог уже добавлен.", "This folder has already been added." },
        [TextId.ConversationsNotFound] = new[] { "Разговоры Codex не найдены.", "No Codex conversations were found." },
        [TextId.ChooseBackupConversationsTitle] = new[] { "Какие разговоры копировать", "Choose conversations to back up" },
        [TextId.ChooseBackupConversationsDescription] = new[] { "Отметьте нужные разговоры. Служебные сессии сняты по умолчанию; в архив попадут только отмеченные файлы и строки индекса.", "Select the conversations you need. Service sessions are cleared by default; only selected files and index entries are included." },
        [TextId.ToArchive] = new[] { "В архив", "Include" },
        [TextId.ProjectsNotFound] = new[] { "Проекты не найдены. Добавьте нужную папку вручную.", "No projects were found. Add the required folder manually." },
        [TextId.ChooseBackupProjectsTitle] = new[] { "Какие проекты копировать", "Choose projects to back up" },
        [TextId.ChooseBackupProjectsDescription] = new[] { "Связанные с выбранными разговорами папки добавляются автоматически. Здесь можно дополнительно отметить другие проекты.", "Folders related to selected conversations are added automatically. You can select additional projects here." },
        [TextId.ChooseDeleteConversationsTitle] = new[] { "Какие разговоры удалить", "Choose conversations to delete" },
        [TextId.ChooseDeleteConversationsDescription] = new[] { "Отметьте ненужные разговоры. Записи каталога и файлы будут удалены; не используемые другими разговорами проекты тоже переместятся в Корзину.", "Select unneeded conversations. Catalog entries and files will be removed; projects unused by other conversations will also move to the Recycle Bin." },
        [TextId.DeleteColumn] = new[] { "Удалить", "Delete" },
        [TextId.SelectConversationToDelete] = new[] { "Выберите хотя бы один разговор для удаления.", "Select at least one conversation to delete." },
        [TextId.NoRelatedProjects] = new[] { "Связанных проектов к удалению нет.", "No related projects will be deleted." },
        [TextId.RelatedProjectsToTrash] = new[] { "Связанных проектов будет перемещено в Корзину: {0}.", "Related projects to move to the Recycle Bin: {0}." },
        [TextId.DeleteConfirmation] = new[] { "Будут удалены разговоры: {0}.\n\n{1}\n\nПроект сохраняется, если на него ссылается хотя бы один оставшийся разговор.\n\nФайлы переместятся в Корзину, а записи каталогов Codex будут удалены. Продолжить?", "Conversations to delete: {0}.\n\n{1}\n\nA project is preserved if at least one remaining conversation refers to it.\n\nFiles will move to the Recycle Bin and Codex catalog entries will be removed. Continue?" },
        [TextId.ChooseArchiveTitle] = new[] { "Выберите архив Codex", "Choose a Codex archive" },
        [TextId.SevenZipArchivesFilter] = new[] { "Архивы 7-Zip (*.7z)", "7-Zip archives (*.7z)" },
        [TextId.AllFilesFilter] = new[] { "Все файлы (*.*)", "All files (*.*)" },
        [TextId.ChooseRestoreProfile] = new[] { "Выберите профиль пользователя для восстановления", "Choose the user profile to restore" },
        [TextId.RestorePathPlaceholder] = new[] { "Полный путь появится после выбора профиля пользователя", "The full path appears after a user profile is selected" },
        [TextId.OpenFolderTooltip] = new[] { "Открыть папку: {0}", "Open folder: {0}" },
        [TextId.FolderDoesNotExist] = new[] { "Папка пока не существует:\n{0}", "The folder does not exist yet:\n{0}" },
        [TextId.OpenFolderFailed] = new[] { "Не удалось открыть папку:\n{0}", "Could not open the folder:\n{0}" },
        [TextId.DestinationRequired] = new[] { "Укажите каталог назначения.", "Specify a destination folder." },
        [TextId.SecretFilesWarning] = new[] { "Архив будет содержать секретные файлы выбранных проектов: .env, токены реестров пакетов, сертификаты и закрытые ключи.\n\nАрхив не защищён паролем. Продолжить?", "The archive will contain secret files from selected projects: .env files, package registry tokens, certificates, and private keys.\n\nThe archive is not password-protected. Continue?" },
        [TextId.ArchiveRequired] = new[] { "Выберите существующий архив .7z.", "Choose an existing .7z archive." },
        [TextId.TargetProfileRequired] = new[] { "Укажите профиль назначения.", "Specify the destination profile." },
        [TextId.InvalidProfilePath] = new[] { "Некорректный путь профиля пользователя.", "The user profile path is invalid." },
        [TextId.RestoreConfirmation] = new[] { "Перед восстановлением эти папки будут полностью удалены:\n\n{0}\n{1}\n\nВ них не останется файлов, которых нет в выбранной резервной копии. Продолжить?", "Before restoring, these folders will be deleted completely:\n\n{0}\n{1}\n\nNo files absent from the selected backup will remain in them. Continue?" },
        [TextId.CancelingOperation] = new[] { "Отмена операции...", "Canceling operation..." },
        [TextId.CancelRequested] = new[] { "Запрошена отмена операции.", "Operation cancellation was requested." },
        [TextId.CloseDuringOperation] = new[] { "Операция ещё выполняется. Отменить её и дождаться завершения?", "An operation is still running. Cancel it and wait for completion?" },
        [TextId.StartingOperation] = new[] { "Запуск операции...", "Starting operation..." },
        [TextId.OperationStarted] = new[] { "Запущена операция: {0}", "Operation started: {0}" },
        [TextId.OperationCanceled] = new[] { "Операция отменена пользователем.", "The operation was canceled by the user." },
        [TextId.OperationFailed] = new[] { "Операция завершилась с ошибкой.", "The operation failed." },
        [TextId.LogError] = new[] { "ОШИБКА", "ERROR" },
        [TextId.LogWarning] = new[] { "ВНИМАНИЕ", "WARNING" },
        [TextId.LogDetail] = new[] { "ДЕТАЛИ", "DETAIL" },
        [TextId.LogInfo] = new[] { "ИНФО", "INFO" },
        [TextId.RunningApplicationsFound] = new[] { "Обнаружены запущенные приложения: {0}", "Running applications found: {0}" },
        [TextId.CloseApplicationsQuestion] = new[] { "Для согласованной работы с локальными данными необходимо закрыть ChatGPT/Codex.\n\nЗапущены: {0}\n\nЗакрыть их и продолжить?", "ChatGPT/Codex must be closed to work safely with local data.\n\nRunning: {0}\n\nClose them and continue?" },
        [TextId.OperationCanceledAppsOpen] = new[] { "Операция отменена: запущенные приложения оставлены открытыми.", "Operation canceled: running applications were left open." },
        [TextId.CloseRequestSent] = new[] { "Отправлен запрос на корректное закрытие ChatGPT/Codex.", "A graceful close request was sent to ChatGPT/Codex." },
        [TextId.ApplicationsClosed] = new[] { "ChatGPT/Codex закрыты. Операция продолжается.", "ChatGPT/Codex closed. The operation continues." },
        [TextId.ForceCloseQuestion] = new[] { "Некоторые процессы не завершились после запроса на закрытие.\n\nОстались: {0}\n\nЗавершить их принудительно? Несохранённые данные в этих приложениях могут быть потеряны.", "Some processes did not exit after the close request.\n\nStill running: {0}\n\nForce close them? Unsaved data in these applications may be lost." },
        [TextId.OperationCanceledProcesses] = new[] { "Операция отменена: процессы не были завершены.", "Operation canceled: processes were not terminated." },
        [TextId.ForceClosing] = new[] { "Принудительное завершение: {0}", "Force closing: {0}" },
        [TextId.ProcessCloseFailed] = new[] { "Не удалось завершить {0}: {1}", "Could not terminate {0}: {1}" },
        [TextId.CloseManually] = new[] { "Не удалось завершить: {0}. Закройте приложения вручную.", "Could not terminate: {0}. Close the applications manually." },
        [TextId.LinkedToConversation] = new[] { "Связан с выбранным разговором · {0}", "Linked to a selected conversation · {0}" },
        [TextId.NotFound] = new[] { "не найдено", "not found" },
        [TextId.SelectedOf] = new[] { "выбрано {0} из {1}", "selected {0} of {1}" },
        [TextId.SelectedOfAutomatic] = new[] { "выбрано {0} из {1} · автоматически {2}", "selected {0} of {1} · automatic {2}" },
        [TextId.ConversationsNotFoundSummary] = new[] { "разговоры не найдены", "no conversations found" },
        [TextId.DeletionSummary] = new[] { "выбрано {0} из {1}; проектов: {2}", "selected {0} of {1}; projects: {2}" },
        [TextId.SelectionSummary] = new[] { "Выбрано: {0} из {1}", "Selected: {0} of {1}" },
        [TextId.ConversationFallback] = new[] { "Разговор {0}", "Conversation {0}" },
        [TextId.ServiceSession] = new[] { "Служебная сессия Codex", "Codex service session" },
        [TextId.StatusService] = new[] { "служебный", "service" },
        [TextId.StatusArchived] = new[] { "архивный", "archived" },
        [TextId.StatusActive] = new[] { "активный", "active" },
        [TextId.ProjectDetails] = new[] { " · проект: {0}", " · project: {0}" },
        [TextId.MissingConversationFile] = new[] { "запись каталога, файл разговора отсутствует", "catalog entry, conversation file is missing" },
        [TextId.UnitBytes] = new[] { "Б", "B" },
        [TextId.UnitKilobytes] = new[] { "КБ", "KB" },
        [TextId.UnitMegabytes] = new[] { "МБ", "MB" },
        [TextId.OperationBackup] = new[] { "Резервное копирование", "Backup" },
        [TextId.OperationRestore] = new[] { "Восстановление", "Restore" },
        [TextId.OperationDelete] = new[] { "Удаление разговоров", "Delete conversations" },
        [TextId.CodexHomeNotFound] = new[] { "Каталог состояния Codex не найден: {0}", "Codex state folder was not found: {0}" },
        [TextId.ProjectNotFound] = new[] { "Проект не найден: {0}", "Project was not found: {0}" },
        [TextId.DestinationInsideSource] = new[] { "Каталог назначения находится внутри копируемого источника: {0}", "The destination folder is inside a copied source: {0}" },
        [TextId.ModeLog] = new[] { "Режим: {0}", "Mode: {0}" },
        [TextId.TempFolderLog] = new[] { "Временный каталог: {0}", "Temporary folder: {0}" },
        [TextId.PreparingFiles] = new[] { "Подготовка файлов...", "Preparing files..." },
        [TextId.Copying] = new[] { "Копирование: {0}", "Copying: {0}" },
        [TextId.Compressing] = new[] { "Сжатие 7-Zip: LZMA2, уровень 9...", "7-Zip compression: LZMA2, level 9..." },
        [TextId.CompressionLog] = new[] { "7-Zip: -mx=9 -t7z -m0=LZMA2 -mqs -myx=9; число потоков выбирает 7-Zip", "7-Zip: -mx=9 -t7z -m0=LZMA2 -mqs -myx=9; 7-Zip selects the thread count" },
        [TextId.NoFilesToArchive] = new[] { "Нет файлов для архивации.", "There are no files to archive." },
        [TextId.SevenZipExitCode] = new[] { "7-Zip завершился с кодом {0}.", "7-Zip exited with code {0}." },
        [TextId.BackupCreated] = new[] { "Бекап создан и проверен: {0} ({1} {2})", "Backup created and verified: {0} ({1} {2})" },
        [TextId.ArchiveNotFound] = new[] { "Архив не найден.", "Archive was not found." },
        [TextId.ExtractingArchive] = new[] { "Извлечение архива во временный каталог...", "Extracting the archive to a temporary folder..." },
        [TextId.ExtractionExitCode] = new[] { "Извлечение 7-Zip завершилось с кодом {0}.", "7-Zip extraction exited with code {0}." },
        [TextId.ManifestMissing] = new[] { "В архиве отсутствует BackupManifest.json.", "BackupManifest.json is missing from the archive." },
        [TextId.ManifestReadFailed] = new[] { "Не удалось прочитать BackupManifest.json.", "Could not read BackupManifest.json." },
        [TextId.UnsupportedFormat] = new[] { "Неподдерживаемая версия формата: {0}. Приложение поддерживает версии 1–{1}.", "Unsupported format version: {0}. The application supports versions 1–{1}." },
        [TextId.FilteringConversations] = new[] { "Фильтрация выбранных разговоров...", "Filtering selected conversations..." },
        [TextId.InvalidManifestAbsolutePath] = new[] { "Недопустимый абсолютный путь в манифесте: {0}", "Invalid absolute path in the manifest: {0}" },
        [TextId.ManifestPathEscapesArchive] = new[] { "Путь в манифесте выходит за пределы архива: {0}", "A manifest path escapes the archive: {0}" },
        [TextId.ArchiveFolderMissing] = new[] { "В архиве отсутствует каталог: {0}", "A folder is missing from the archive: {0}" },
        [TextId.UnknownManifestItem] = new[] { "Неизвестный тип элемента: {0}", "Unknown manifest item type: {0}" },
        [TextId.CodexStateMissing] = new[] { "В архиве отсутствует состояние Codex (.codex).", "Codex state (.codex) is missing from the archive." },
        [TextId.ClearingExistingData] = new[] { "Полная очистка существующих данных Codex...", "Completely clearing existing Codex data..." },
        [TextId.RestoringFiles] = new[] { "Восстановление файлов...", "Restoring files..." },
        [TextId.RestoringItem] = new[] { "Восстановление: {0}", "Restoring: {0}" },
        [TextId.ProjectPathChanged] = new[] { "Путь проекта изменился: {0} -> {1}", "Project path changed: {0} -> {1}" },
        [TextId.LegacyAuthNote] = new[] { " Архив старого формата содержит кэш входа; повторная авторизация всё равно может потребоваться.", " The legacy archive contains a sign-in cache; authentication may still be required." },
        [TextId.LoginRequiredNote] = new[] { " Запустите приложение и войдите в прежнюю учётную запись.", " Start the application and sign in to the previous account." },
        [TextId.RestoreComplete] = new[] { "Восстановление завершено.{0}", "Restore completed.{0}" },
        [TextId.NoConversationsSelected] = new[] { "Не выбраны разговоры для удаления.", "No conversations were selected for deletion." },
        [TextId.MovingConversationsToTrash] = new[] { "Перемещение выбранных разговоров в Корзину...", "Moving selected conversations to the Recycle Bin..." },
        [TextId.RemovingEntryWithoutFile] = new[] { "Удаляется запись без файла: {0}", "Removing an entry without a file: {0}" },
        [TextId.MovedToTrash] = new[] { "Перемещён в Корзину: {0}", "Moved to the Recycle Bin: {0}" },
        [TextId.MovingProjectsToTrash] = new[] { "Перемещение связанных проектов в Корзину...", "Moving related projects to the Recycle Bin..." },
        [TextId.UnsafeProjectPath] = new[] { "Проект не удалён: небезопасный путь {0}", "Project was not deleted because the path is unsafe: {0}" },
        [TextId.ProjectStillUsed] = new[] { "Проект сохранён — он связан с оставшимся разговором: {0}", "Project preserved because it is linked to a remaining conversation: {0}" },
        [TextId.ProjectMovedToTrash] = new[] { "Проект перемещён в Корзину: {0}", "Project moved to the Recycle Bin: {0}" },
        [TextId.ProjectFailure] = new[] { "Проект {0}: {1}", "Project {0}: {1}" },
        [TextId.UpdatingConversationIndex] = new[] { "Обновление индекса разговоров...", "Updating the conversation index..." },
        [TextId.DeleteFailures] = new[] { "Удалено {0} из {1}. Не удалось удалить:\n - {2}", "Deleted {0} of {1}. Could not delete:\n - {2}" },
        [TextId.DeleteComplete] = new[] { "Удалено разговоров: {0}. Файлов разговоров в Корзине: {1}. Проектов в Корзине: {2}.", "Conversations deleted: {0}. Conversation files in the Recycle Bin: {1}. Projects in the Recycle Bin: {2}." },
        [TextId.SelectedConversationFileMissing] = new[] { "Файл выбранного разговора не найден: {0}", "Selected conversation file was not found: {0}" },
        [TextId.ConversationFileOutsideCodex] = new[] { "Файл разговора находится за пределами каталога Codex: {0}", "Conversation file is outside the Codex folder: {0}" },
        [TextId.InvalidConversationLocation] = new[] { "Недопустимое расположение файла разговора: {0}", "Invalid conversation file location: {0}" },
        [TextId.ConversationPathEscapesArchive] = new[] { "Путь разговора выходит за пределы архива: {0}", "Conversation path escapes the archive: {0}" },
        [TextId.SourceFolderMissing] = new[] { "Исходный каталог не найден: {0}", "Source folder was not found: {0}" },
        [TextId.RobocopyExitCode] = new[] { "Robocopy завершился с кодом {0}: {1}", "Robocopy exited with code {0}: {1}" },
        [TextId.VerifyingArchive] = new[] { "Проверка целостности архива 7-Zip...", "Verifying 7-Zip archive integrity..." },
        [TextId.SevenZipTestExitCode] = new[] { "Проверка 7-Zip завершилась с кодом {0}.", "7-Zip verification exited with code {0}." },
        [TextId.ProcessLaunchFailed] = new[] { "Не удалось запустить: {0}", "Could not start: {0}" },
        [TextId.BlockingProcesses] = new[] { "Полностью закройте ChatGPT/Codex. Запущены процессы: {0}.", "Close ChatGPT/Codex completely. Running processes: {0}." },
        [TextId.RefuseUnsafeTempDelete] = new[] { "Отказ от удаления непроверенного временного пути: {0}", "Refusing to delete an unverified temporary path: {0}" },
        [TextId.RefuseUnsafeDelete] = new[] { "Отказ от удаления непроверенного пути: {0}", "Refusing to delete an unverified path: {0}" },
        [TextId.FileInsteadOfFolder] = new[] { "Вместо каталога найден файл: {0}", "A file was found where a folder was expected: {0}" },
        [TextId.FolderAbsentNoCleanup] = new[] { "Каталог отсутствует, очистка не требуется: {0}", "Folder is absent; no cleanup is required: {0}" },
        [TextId.FullDelete] = new[] { "Полное удаление: {0}", "Complete deletion: {0}" },
        [TextId.FullDeleteFailed] = new[] { "Не удалось полностью удалить каталог: {0}", "Could not completely delete the folder: {0}" },
        [TextId.StateDatabaseOpenFailed] = new[] { "Не удалось открыть базу состояния Codex: {0}. {1}", "Could not open the Codex state database: {0}. {1}" },
        [TextId.InvalidGlobalState] = new[] { "Некорректный файл глобального состояния Codex: {0}", "Invalid Codex global state file: {0}" },
        [TextId.StateDatabaseFilterFailed] = new[] { "Не удалось отфильтровать базу состояния Codex: {0}", "Could not filter the Codex state database: {0}" },
        [TextId.UnknownSqliteError] = new[] { "Неизвестная ошибка SQLite", "Unknown SQLite error" },
    };

    /// <summary>
    /// Built once during type initialization: one option per AppLanguage value in enum order, each
    /// labelled with that language's own name, such as "Deutsch" or "日本語", because the language is
    /// passed explicitly to the private Get. It does not depend on CurrentLanguage and is not
    /// rebuilt by SetLanguage. It must stay declared after Texts, whose row it reads.
    /// </summary>
    public static IReadOnlyList<LanguageOption> LanguageOptions { get; } = Enum.GetValues<AppLanguage>()
        .Select(language => new LanguageOption(language, Get(language, TextId.LanguageName))).ToArray();
}
