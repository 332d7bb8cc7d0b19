using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.LMC310;
using Ixnemex.Best.SystemDrawing.Shapes;
using Ixnemex.Best.SystemDrawing.ViewModel;

namespace Extensions
{
#if !MOCK
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "95CB53ED-28F9-46F4-A228-A728CAAE6166")]
    [ExportMetadata("WindowId", "LMC310SystemDrawing")]
#endif
    internal class LMC310SystemDrawingWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public Type GetWindowType()
        {
            return typeof(LMC310SystemDrawing);
        }

        public Type? GetViewModelType()
        {
            return typeof(LMC310SystemDrawingViewModel);
        }
    }
}
