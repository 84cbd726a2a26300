/*
 * Checks that IsSelected raises PropertyChanged only on an actual change.
 */
using Xunit;

namespace Codex_BackupRestore.Tests;

public sealed class SelectableBackupItemTests
{
    [Fact]
    public void IsSelectedRaisesPropertyChangedOnlyWhenTheValueChanges()
    {
        var item = new SelectableBackupItem("id", "name", "details", "path");
        var changed = new List<string?>();
        item.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        item.IsSelected = true;
        item.IsSelected = false;
        item.IsSelected = false;

        // One expected name means the item starts selected: true changes nothing, false is the one
        // change, repeated false none.
        Assert.Equal([nameof(SelectableBackupItem.IsSelected)], changed);
        Assert.False(item.IsSelected);
    }
}
