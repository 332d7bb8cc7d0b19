using Ixnemex.Best.Common.ProjectProperties;
using System.Windows;
using System.Windows.Controls;

namespace Ixnemex.Best.Views
{
    /// <summary>
    /// Custom <see cref="DataTemplateSelector"/> to select specific <see cref="DataTemplate"/> to represent
    ///  the value of a <see cref="ProjectProperty{T}"/>.
    /// </summary>
    public class ProjectPropertiesView_CellTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// The template properties are set from XAML after construction, so they stay null until
        /// assigned there.
        /// </summary>
        public ProjectPropertiesView_CellTemplateSelector()
        {
        }

        /// <summary>
        /// Returns the associated cell data template for <see cref="bool"/> values.
        /// </summary>
        public DataTemplate BoolCellDataTemplate { get; set; }

        /// <summary>
        /// Returns the associated cell data template for <see cref="int"/> values.
        /// </summary>
        public DataTemplate IntCellDataTemplate { get; set; }

        /// <summary>
        /// Returns the associated cell data template for <see cref="double"/> values.
        /// </summary>
        public DataTemplate DoubleCellDataTemplate { get; set; }

        /// <summary>
        /// Returns the associated cell data template for <see cref="string"/> values.
        /// </summary>
        public DataTemplate StringCellDataTemplate { get; set; }

        /// <summary>
        /// Returns the specific <see cref="DataTemplate"/> to use for the given <paramref name="item"/>.
        /// The value of a <see cref="ProjectProperty{T}"/> has different representations, which can be
        ///  handled via custom templates depending on the underlying type of the value.
        /// </summary>
        /// <param name="item">Value of a <see cref="ProjectProperty{T}"/>.</param>
        /// <param name="container">Dedicated <see cref="DependencyObject"/> that will when applied attempt to bind its values by the data template.</param>
        /// <returns>A modified <see cref="DataTemplate"/>; or <c>null</c>, if no proper data template was found for the item.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Matching is on the exact closed generic type, so a property of any other value type,
            // or null, falls through to the default branch.
            switch (item)
            {
                // The discard patterns only test the runtime type; the property value itself is
                // never read here, so a null value still gets its type's template.
                case ProjectProperty<bool> _:
                    return BoolCellDataTemplate;
                case ProjectProperty<int> _:
                    return IntCellDataTemplate;
                case ProjectProperty<double>_:
                    return DoubleCellDataTemplate;
                case ProjectProperty<string>_:
                    return StringCellDataTemplate;
                // Returning null makes WPF fall back to its default presentation of the item
                // rather than raising an error.
                default:
                    return null;
            }
        }
    }
}
