using System.Windows;

namespace Codex_BackupRestore;

/// <summary>
/// Starts the library the way an application does and opens the selection dialog, so the
/// localized dialog can be seen and tried on Windows.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Localization.Initialize();
        if (args.Length > 0)
        {
            Localization.SetLanguage(Enum.Parse<AppLanguage>(args[0]));
        }

        var application = new Application();
        Localization.ApplyResources(application.Resources);

        SelectableBackupItem[] items =
        [
            new("1", "Fix the build", "active", @"C:\Users\me\.codex\sessions\1.jsonl"),
            new("2", "Write the README", "archived", @"C:\Users\me\.codex\sessions\2.jsonl"),
            new("3", "Service check", "service", @"C:\Users\me\.codex\sessions\3.jsonl", isSelected: false),
        ];
        var window = new SelectionWindow(
            Localization.Get(TextId.SelectionTitle),
            Localization.Get(TextId.SelectionArchiveHint),
            items);
        bool? result = window.ShowDialog();

        Console.WriteLine($"Dialog result: {result}");
        foreach (SelectableBackupItem item in items)
        {
            Console.WriteLine($"{item.Name}: {(item.IsSelected ? "selected" : "not selected")}");
        }
    }
}
