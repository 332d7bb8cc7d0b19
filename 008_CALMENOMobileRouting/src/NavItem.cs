/*
 * Describes one navigation target: a screen number, how it is presented, an optional view model
 * and flags. Identity rests on Screen alone, so items with different view models or styles still
 * compare equal under Equals, == and hashing.
 */
using System;

namespace CALMENO.Mobile.Routing
{
    public class NavItem
    {
        public NavItem()
        {
        }

        /// <summary>
        /// PresentationStyle stays at its default value, the first enum member Push.
        /// </summary>
        public NavItem(int screen, IViewModel viewModel = null, bool requiresInternetConnection = false)
        {
            Screen = screen;
            ViewModel = viewModel;
            IsNetworkConnectionNecessary = requiresInternetConnection;
        }

        public NavItem(int screen, PresentationStyle presentationStyle, IViewModel viewModel = null, bool requiresInternetConnection = false)
        {
            Screen = screen;
            ViewModel = viewModel;
            PresentationStyle = presentationStyle;
            IsNetworkConnectionNecessary = requiresInternetConnection;
        }

        public int Screen { get; set; }
        public PresentationStyle PresentationStyle { get; set; }
        public IViewModel ViewModel { get; set; }
        public bool IsNetworkConnectionNecessary { get; set; }
        public bool ForceViewModelOnPop { get; set; }
        public bool WrapInDefaultContainer { get; set; }

        /// <summary>
        /// The casts to object keep these operators from calling themselves; two nulls are equal,
        /// and null against non-null is not.
        /// </summary>
        public static bool operator ==(NavItem first, NavItem second) => ((object)first != null) ? first.Equals(second) : ((object)second == null);
        public static bool operator !=(NavItem first, NavItem second) => ((object)first != null) ? !first.Equals(second) : ((object)second != null);

        /// <summary>
        /// Compares only Screen, so NavItem(3, vmA) equals NavItem(3, PresentationStyle.Modal,
        /// vmB).
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is NavItem)
            {
                var navItem = obj as NavItem;
                return this.Screen == navItem.Screen;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return Screen.GetHashCode();
        }

        public override string ToString()
        {
            return String.Format("[NavItem: Screen={0}, PresentationStyle={1}, ", Screen, PresentationStyle);
        }
    }
}
