/*
 * A dialog lets the user tick or untick a list of items, narrowed by search text and showing a
 * running selected count. Ticks are written straight onto the items, so the constructor snapshots
 * every IsSelected value and Window_Closing writes them back unless Apply was pressed. The
 * constructor also subscribes to each item's PropertyChanged and puts a filter on the list's
 * default collection view; Window_Closing removes both.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Codex_BackupRestore;

public partial class SelectionWindow : Window
{
    private readonly IReadOnlyList<SelectableBackupItem> _items;
    private readonly Dictionary<SelectableBackupItem, bool> _originalSelection;
    private readonly ICollectionView _view;
    /// <summary>
    /// Set only by Apply; Cancel or any other close leaves it false, so selections revert.
    /// </summary>
    private bool _applied;

    public SelectionWindow(
        string title,
        string description,
        IReadOnlyList<SelectableBackupItem> items,
        string? selectionColumnHeader = null)
    {
        InitializeComponent();
        // Makes culture-aware formatting in this window's bindings follow the app's current
        // culture.
        Language = System.Windows.Markup.XmlLanguage.GetLanguage(Localization.CurrentCulture.IetfLanguageTag);
        Title = title;
        HeaderText.Text = title;
        DescriptionText.Text = description;
        SelectionColumn.Header = selectionColumnHeader ?? Localization.Get(TextId.Select);
        _items = items;
        // ToDictionary throws if the same item object appears twice in the list.
        _originalSelection = items.ToDictionary(item => item, item => item.IsSelected);
        // The default view is shared by anyone else using the same list, so its filter applies
        // there too until the window closes.
        _view = CollectionViewSource.GetDefaultView(items);
        _view.Filter = MatchesFilter;
        ItemsGrid.ItemsSource = _view;

        foreach (SelectableBackupItem item in items)
        {
            item.PropertyChanged += Item_PropertyChanged;
        }

        UpdateSummary();
    }

    private bool MatchesFilter(object value)
    {
        if (value is not SelectableBackupItem item)
        {
            return false;
        }

        // Blank or whitespace-only text shows every item; otherwise " abc " matches a Name or
        // Details containing "ABC", ignoring case.
        string filter = SearchTextBox.Text.Trim();
        return filter.Length == 0
            || item.Name.Contains(filter, StringComparison.CurrentCultureIgnoreCase)
            || item.Details.Contains(filter, StringComparison.CurrentCultureIgnoreCase);
    }

    /// <summary>
    /// The null check covers the handler running before the constructor has assigned _view.
    /// </summary>
    private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e) => _view?.Refresh();

    private void ItemsGrid_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // The details column is index 2, so nothing is resized until three columns exist.
        if (ItemsGrid.Columns.Count < 3)
        {
            return;
        }

        const double selectionColumnWidth = 92;
        const double minimumNameWidth = 280;
        // Example: a 900-wide grid with a 17 scrollbar gives 900 - 92 - 280 - 17 - 4 = 507;
        // narrower grids floor at 180.
        double detailsWidth = Math.Max(
            180,
            e.NewSize.Width
            - selectionColumnWidth
            - minimumNameWidth
            - SystemParameters.VerticalScrollBarWidth
            - 4);
        ItemsGrid.Columns[2].Width = new DataGridLength(detailsWidth);
    }

    private void SelectAllButton_Click(object sender, RoutedEventArgs e)
    {
        // Covers every item, including those hidden by the current filter, and each change
        // refreshes the summary.
        foreach (SelectableBackupItem item in _items)
        {
            item.IsSelected = true;
        }
    }

    private void ClearAllButton_Click(object sender, RoutedEventArgs e)
    {
        foreach (SelectableBackupItem item in _items)
        {
            item.IsSelected = false;
        }
    }

    private void ApplyButton_Click(object sender, RoutedEventArgs e)
    {
        _applied = true;
        // Setting DialogResult closes the window, so Window_Closing runs with _applied already
        // true.
        DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e) => DialogResult = false;

    private void Item_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(SelectableBackupItem.IsSelected))
        {
            UpdateSummary();
        }
    }

    private void UpdateSummary() =>
        SelectionSummaryText.Text = Localization.Format(TextId.SelectionSummary, _items.Count(item => item.IsSelected), _items.Count);

    private void Window_Closing(object? sender, CancelEventArgs e)
    {
        if (!_applied)
        {
            // Restoring still fires PropertyChanged while subscribed, so the summary updates
            // before unsubscribing.
            foreach (KeyValuePair<SelectableBackupItem, bool> original in _originalSelection)
            {
                original.Key.IsSelected = original.Value;
            }
        }

        // Unsubscribes and drops the filter so neither the items nor the list's shared view keep
        // the closed window alive.
        foreach (SelectableBackupItem item in _items)
        {
            item.PropertyChanged -= Item_PropertyChanged;
        }

        _view.Filter = null;
    }
}
