/*
 * Exports the self-test window through MEF under the window id "SelfTest" and names the dialog and
 * view-model classes for it.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest;
using System;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.Zalmefen
{
    /// <summary>
    /// Shares its ExtensionGuid with SelfTestExtensionPoint. It returns the view and view-model
    /// types, not instances.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("WindowId", "SelfTest")]
    class SelfTestWindowExtensionPoint : IWindowExtensionPoint
    {
        /// <summary>
        /// Both type getters point into the same SelfTest namespace and are meant to be used as a
        /// pair.
        /// </summary>
        public Type GetViewModelType()
        {
            return typeof(SelfTestDialogViewModel);
        }

        public Type GetWindowType()
        {
            return typeof(SelfTestDialog);
        }

        /// <summary>
        /// Nothing in this class assigns the name, so it stays null until set from outside.
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
