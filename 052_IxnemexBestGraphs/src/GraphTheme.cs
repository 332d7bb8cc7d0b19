/*
 * Registers one shared instance of this resource dictionary with SciChart's theme manager under a
 * fixed name when the type is first used.
 */
using System.Windows;

namespace Ixnemex.Best.Graphs
{
    /// <summary>
    /// Interaction logic for GraphTheme.xaml
    /// </summary>
    public partial class GraphTheme : ResourceDictionary
    {
        static GraphTheme()
        {
            Instance = new GraphTheme();
            // Name is set before AddTheme because the theme is registered under it.
            Name = "Ixnemex BEST";
            SciChart.Charting.ThemeManager.AddTheme(Name, Instance);
        }

        public GraphTheme() => InitializeComponent();

        public static GraphTheme Instance { get; }
        public static string Name { get; }
    }
}
