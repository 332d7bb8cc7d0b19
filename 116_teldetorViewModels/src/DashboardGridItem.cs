namespace teldetor.ViewModels
{
    /// <summary>
    /// One tile of the dashboard grid.
    /// </summary>
    public class DashboardGridItem
    {
        public string IconId { get; set; }

        public string Title { get; set; }
    }
}
