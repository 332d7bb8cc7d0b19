// A stand-in for the Extended.Wpf.Toolkit library (not the real library). The parts map the
// Xceed.Wpf.Toolkit XAML namespace without using a control from it; the namespace needs one type
// for the generated code's import to resolve, so this plain content control is given.
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class BusyIndicator : ContentControl
    {
    }
}
