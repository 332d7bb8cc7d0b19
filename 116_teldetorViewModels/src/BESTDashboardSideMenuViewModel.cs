/*
 * Holds the side menu's fixed list of item view models and maps each item's icon key to a drawable
 * resource name. The constructor fills the list once. The indexer and Count expose it by position,
 * and Select raises OnMenuItemSelected with the chosen item for a listener to act on. GetVM and
 * GetVMIndex find the first item of a given type.
 */
using System;
using System.Collections.Generic;
using CALMENO.Infrastructure;
using teldetor.Services.Localization;
using System.Linq;
using teldetor.Services;
using teldetor.ViewModels.Base;
using CC.Utilities;

namespace teldetor.ViewModels
{
    public class BESTDashboardSideMenuViewModel : BaseViewModel, IDashboardSideMenuViewModel
    {
        public List<BaseMenuAppSettingsViewModel> MenuList { get; set; } = new List<BaseMenuAppSettingsViewModel>();

        /// <summary>
        /// Keys not listed here, such as the SWITCH_ICON_ID default of switch items, resolve to an
        /// empty string in both GetIconId overloads.
        /// </summary>
        private Dictionary<string, string> IconIdResourceMap = new Dictionary<string, string>
        {
            { "FEEDBACK_ICON_ID", "ic_leave_feedback" },
            { "SETTINGS_ICON_ID", "ic_settings" },
            { "LOGIN_ICON_ID", "ic_login" },
            { "LOGOUT_ICON_ID", "ic_logout" }
        };

        public string GetIconId(string iconId) 
        {
            if (!IconIdResourceMap.ContainsKey(iconId)) { return ""; }

            return IconIdResourceMap[iconId];
        }

        public string GetIconId(int position) 
        {
            // A null IconId is replaced by the empty string, which is not a key, so such an item
            // yields "" rather than a failed lookup. An index outside 0..Count-1 throws from
            // ElementAt.
            if (!IconIdResourceMap.ContainsKey(this[position].IconId.IsNotNull() ? this[position].IconId : "")) { return ""; }

            return IconIdResourceMap[this[position].IconId];
        }

        public BESTDashboardSideMenuViewModel(IServiceFactory factory) : base (factory)
        { 
            // The order fixes positions: 0 user image, 1 settings, 2 feedback, 3 login.
            MenuList.Add(new UserImageViewModel(factory));
            MenuList.Add(Resolve<ApplicationSettingsViewModel>());
            MenuList.Add(Resolve<FeedbackViewModel>());
            MenuList.Add(Resolve<LoginViewModel>());
        }

        public event EventHandler<BaseMenuAppSettingsViewModel> OnMenuItemSelected;
         public int Count => MenuList.Count;
         public BaseMenuAppSettingsViewModel this[int index] => MenuList.ElementAt(index);

         public BaseMenuAppSettingsViewModel GetVM<T>()
         {
            foreach (var vm in MenuList)
            {
               if (vm is T)
               {
                  return vm;
               }
            }

            return null;
         }

         public int GetVMIndex<T>()
         {
            for (int i = 0; i < MenuList.Count; i++)
            {
               if (MenuList[i] is T)
               {
                  return i;
               }
            }

            return -1;
         }

         public void Select(int index)
         {
            OnMenuItemSelected?.Invoke(this, this[index]);
         }
    }
}
