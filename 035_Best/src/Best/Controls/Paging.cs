namespace Best.Controls;

/// <summary>What a grid toolbar pages and searches.</summary>
public interface IGridPaging
{
    int PageSize { get; }
    int PageIndex { get; }
    int ItemCount { get; }
    int PageCount { get; }
    bool ShowSearch { get; }
    string SearchText { get; }
    Task ToggleSearchAsync();
    Task SearchAsync(string text);
    Task GoToPageAsync(int index);
    Task SetPageSizeAsync(int size);
    Task RefreshAsync();
}

/// <summary>A screen that keeps unsaved typing as a draft.</summary>
public interface IDraftHost
{
}

/// <summary>A screen whose entries are listed in a paged grid.</summary>
public interface IPagedEntryGrid
{
}

/// <summary>A screen whose grid can be exported.</summary>
public interface IGridExport
{
}

/// <summary>A screen that takes CSV imports.</summary>
public interface ICsvImportHost
{
}

/// <summary>
/// Paging and search over rows held in memory: <see cref="Rows"/> is the rows the search leaves, and the
/// grid shows the page <see cref="PageIndex"/> of <see cref="PageSize"/> of them.
/// </summary>
public sealed class ExtractPager<T> : IGridPaging
{
    private readonly Func<T, string> searchText;
    private List<T> all = new();
    private int pageSize = 10;
    private int pageIndex;

    public ExtractPager(Func<T, string> searchText)
    {
        this.searchText = searchText;
    }

    /// <summary>Called after every change, to redraw the page.</summary>
    public Action? OnChanged { get; set; }

    public IReadOnlyList<T> Rows { get; private set; } = Array.Empty<T>();
    public int Count => Rows.Count;
    public int ItemCount => Rows.Count;
    public string Search { get; private set; } = string.Empty;
    string IGridPaging.SearchText => Search;
    public bool ShowSearch { get; private set; }
    public int PageSize => pageSize;
    public int PageCount => Math.Max(1, (Rows.Count + pageSize - 1) / pageSize);

    public int PageIndex
    {
        get => pageIndex;
        set => pageIndex = Math.Clamp(value, 0, PageCount - 1);
    }

    public void Load(IEnumerable<T>? rows)
    {
        all = rows?.ToList() ?? new List<T>();
        Apply();
    }

    public void SetSearch(string? text)
    {
        Search = text ?? string.Empty;
        if (Search.Length > 0) ShowSearch = true;
        pageIndex = 0;
        Apply();
    }

    public void UseDefaultPageSize(int size)
    {
        pageSize = Math.Max(1, size);
        PageIndex = pageIndex;
        OnChanged?.Invoke();
    }

    public Task ToggleSearchAsync()
    {
        ShowSearch = !ShowSearch;
        if (!ShowSearch && Search.Length > 0) SetSearch(string.Empty);
        else OnChanged?.Invoke();
        return Task.CompletedTask;
    }

    public Task SearchAsync(string text)
    {
        SetSearch(text);
        return Task.CompletedTask;
    }

    public Task GoToPageAsync(int index)
    {
        PageIndex = index;
        OnChanged?.Invoke();
        return Task.CompletedTask;
    }

    public Task SetPageSizeAsync(int size)
    {
        UseDefaultPageSize(size);
        return Task.CompletedTask;
    }

    public Task RefreshAsync()
    {
        Apply();
        return Task.CompletedTask;
    }

    private void Apply()
    {
        var words = Search.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Rows = words.Length == 0
            ? all
            : all.Where(row => words.All(w => (searchText(row) ?? string.Empty).Contains(w, StringComparison.CurrentCultureIgnoreCase))).ToList();
        PageIndex = pageIndex;
        OnChanged?.Invoke();
    }
}
