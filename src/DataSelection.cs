/*
 * Each selectable item holds fixed display and path data plus a selection flag that raises
 * PropertyChanged only on real changes, so listeners can track it; two records carry chosen
 * conversations and projects into a backup request.
 */
using System.ComponentModel;

namespace Codex_BackupRestore;

public sealed class SelectableBackupItem : INotifyPropertyChanged
{
    private bool _isSelected = true;

    public SelectableBackupItem(
        string id,
        string name,
        string details,
        string path,
        string relativePath = "",
        bool isAdditional = false,
        bool isSelected = true,
        DateTimeOffset? sortTimestamp = null,
        string? associatedProjectPath = null)
    {
        Id = id;
        Name = name;
        Details = details;
        Path = path;
        RelativePath = relativePath;
        IsAdditional = isAdditional;
        // Writing the field directly means the initial value raises no PropertyChanged event.
        _isSelected = isSelected;
        // A missing timestamp becomes DateTimeOffset.MinValue, so undated items come first in an
        // ascending comparison of this value.
        SortTimestamp = sortTimestamp ?? DateTimeOffset.MinValue;
        AssociatedProjectPath = associatedProjectPath;
    }

    public string Id { get; }

    public string Name { get; }

    public string Details { get; }

    public string Path { get; }

    public string RelativePath { get; }

    public bool IsAdditional { get; }

    public DateTimeOffset SortTimestamp { get; }

    public string? AssociatedProjectPath { get; }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // Assigning the current value returns early and raises no event.
            if (_isSelected == value) return;
            _isSelected = value;
            PropertyChanged?.Invoke(this, new(nameof(IsSelected)));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;
}

public sealed record ConversationBackupSelection(
    string Id,
    string Title,
    string FilePath,
    string RelativePath,
    string? AssociatedProjectPath = null);

public sealed record ProjectBackupSelection(
    string Name,
    string Path);
