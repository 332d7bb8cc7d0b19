/*
 * Lets callers add widgets one at a time and enumerate those held.
 */
using System.Collections.Generic;

namespace Ixnemex.IoC.Core.Models
{
    public interface IWidgetContainer
    {
        void AddWidget(Widget widget);
        IEnumerable<Widget> GetWidgets();
    }
}
