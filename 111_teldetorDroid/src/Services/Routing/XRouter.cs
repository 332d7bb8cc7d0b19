using Android.App;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services;
using CC.Utilities;
using CC.Utilities.TinyIoc;
using Newtonsoft.Json;
using teldetor.Domain;
using teldetor.Services;
using teldetor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace teldetor.Droid.Services.Routing
{
  public class XRouter : Router
  {
    private const string RouterSaveKey = "ISLAND_PAY_ROUTER_KEY";

    private INavIntent lastActionIntent;
    private IServiceFactory factory;

    public XRouter(IServiceFactory factory)
    {
      this.factory = factory;
    }

    public bool IsEmpty
    {
      get
      {
        return screenStack.Count == 0;
      }
    }

    public override void SendHandle(NavigationType navType, NavItem item, object context)
    {
      if (item != null)
      {
        // Screenless items push to stack but never appear on the user screen so the go back handle has to be managed.
        if (item.PresentationStyle == PresentationStyle.NotAVisibleViewController && (item.ViewModel is IScreenlessEnabled))
        {
          // queue the item as a screenless item.
          base.SendHandle(navType, item, context);
        }

        if (navType == NavigationType.Pop && item.ViewModel is IScreenlessEnabled)
        {
          // next in stack is  a screenless item.. process it without moving the stack
          HandleScreenlessItems(NavigationType.Push, item);
          return;
        }

        // If the pop removed a modal, then we need to dismiss the modal
        if (item.PresentationStyle == PresentationStyle.Modal && navType == NavigationType.Pop)
        {
          if (context is INavIntent)
            (context as INavIntent).Stop();
          return;
        }

        Activity a = null;
        if (context is Activity)
          a = (Activity)context;

        if (a != null)
        {
          IScreenFactory f = Injector.Container.Resolve<IScreenFactory>();
          INavIntent currentScreen = f.Create(item, a);

          if (currentScreen != null)
          {
            currentScreen.Start();

            // Only a modal's intent is kept in lastActionIntent.
            if (item.PresentationStyle == PresentationStyle.Modal)
              lastActionIntent = currentScreen;
          }
          else
          {
            // If the factory gives no intent for this item, the current activity is closed.
            a.Finish();
          }
        }
      }
      else
      {
        // A null item means nothing is left to show, so the hosting activity is closed.
        Activity a = (Activity)context;
        if (ObjectExtensions.IsNotNull(a))
          a.Finish();
      }
    }

    public override NavItem[] GoTo(NavItem navItem, bool animated = true, object context = null, Action<bool> completionHandler = null)
    {
      if (navItem.IsNetworkConnectionNecessary && !factory.Device.IsOnline)
      {
        // An empty result means no move was made because the device is offline.
        return new NavItem[] { };
      }
      NavItem[] ret = base.GoTo(navItem, animated, context, completionHandler);
      return ret;
    }

    public override NavItem Pop(object context = null, bool animated = true)
    {
      NavItem poppedScreenItem = null;

      if (screenStack.Count > 0)
        poppedScreenItem = screenStack.Peek();

      if (base.CanGoBack)
      {
        var top = screenStack.Pop();

        if (top.ViewModel != null && top.ViewModel is IDisposable && top.ViewModel.DisposeFromRouter)
        {
          (poppedScreenItem.ViewModel as IDisposable).Dispose();
        }

        // The pop has already happened, so Peek now returns the screen that becomes visible.
        if (poppedScreenItem.PresentationStyle != PresentationStyle.Modal) //A popped modal is handed on so it gets dismissed; otherwise the next screen becomes active
        {
          poppedScreenItem = screenStack.Peek();
        }

        SendHandle(NavigationType.Pop, poppedScreenItem, context);
      }
      else 
      {
        // Even when CanGoBack is false, a last remaining item is still removed, so the stack ends
        // up empty.
        if (screenStack.Count > 0) // Expiration of messages popping empty stack
          screenStack.Pop();

        //nothing to pop anymore
        SendHandle(NavigationType.Pop, null, context);
      }

      return poppedScreenItem;
    }

    public override List<NavItem> PopAllModals(object context = null, bool animated = true)
    {
      var poppedScreenItems = new List<NavItem>();

      // Modals are popped until the first non-modal item is on top.
      while (screenStack.Count > 0 && screenStack.Peek().PresentationStyle == PresentationStyle.Modal)
      {
        var poppedScreenItem = screenStack.Pop();
        if (poppedScreenItem.ViewModel != null && poppedScreenItem.ViewModel is IDisposable)
        {
          (poppedScreenItem.ViewModel as IDisposable).Dispose();
        }

        poppedScreenItems.Add(poppedScreenItem);
      }
      
      // The screen below is only sent a handle when at least one modal was actually removed; with
      // nothing left below, the null item closes the activity as Pop does.
      if (poppedScreenItems.Count > 0)
        SendHandle(NavigationType.Pop, screenStack.Count > 0 ? screenStack.Peek() : null, context);

      return poppedScreenItems;
    }

    public override void Clear()
    {
      screenStack.Clear();
    }


    /// <summary>
    /// Get a VM for a given screen in the Router screen stack.
    /// Useful for moving around in the stack from status bar to a given screen.
    /// </summary>
    /// <returns>The screen.</returns>
    /// <param name="screen">Screen.</param>
    public IViewModel ViewModelForScreen(Screens screen)
    {
      // The first match is the item closest to the top of the stack. If no item matches, the
      // method returns null.
      NavItem findScreen = screenStack.FirstOrDefault(p => p.Screen == (int)screen);
      IViewModel viewModel = null;

      if (ObjectExtensions.IsNotNull(findScreen))
      {
        viewModel = findScreen.ViewModel;
      }
      return viewModel;
    }

    public void SaveRouter()
    {
      var savedKeys = GetSerializationString();
      factory.SharedPreferences.SetString(RouterSaveKey, savedKeys);
    }

    public string GetSerializationString()
    {
      // The array is ordered top of stack first, and RestoreRouter relies on that order.
      var items = screenStack.ToArray().ToList();
      // These settings must match the ones in RestoreRouter. Full type names let the concrete view
      // model types be rebuilt, and reference handling keeps shared objects shared.
      JsonSerializerSettings jsonSettings = new JsonSerializerSettings
      {
        TypeNameHandling = TypeNameHandling.All,
        PreserveReferencesHandling = PreserveReferencesHandling.All,
        ContractResolver = new AutofacContractResolver()
      };
      var serializedKeys = JsonConvert.SerializeObject(items, jsonSettings);
      return serializedKeys;
    }

    public async Task RestoreRouter()
    {
      try
      {
        string savedKeys = factory.SharedPreferences.StringForKey(RouterSaveKey);

        if (ObjectExtensions.IsNotNull(savedKeys))
        {
          // The key is removed before parsing, so a saved stack that fails to restore is not tried
          // again on the next launch.
          factory.SharedPreferences.RemoveKey(RouterSaveKey);
          JsonSerializerSettings jsonSettings = new JsonSerializerSettings
          {
            TypeNameHandling = TypeNameHandling.All,
            PreserveReferencesHandling = PreserveReferencesHandling.All,
            ContractResolver = new AutofacContractResolver()
          };
          var routerItems = JsonConvert.DeserializeObject<List<NavItem>>(savedKeys, jsonSettings);

          // Upon application launch after disposal, call init on the deserialized viewmodels
          foreach (var item in routerItems)
          {
            if (item.ViewModel is ISerializableViewModel)
            {
              await (item.ViewModel as ISerializableViewModel).Init();
            }
          }

          // ToArray listed the stack top first, and the Stack constructor pushes in list order, so
          // reversing keeps the old top on top. Saved [C,B,A] (C on top) becomes [A,B,C], which
          // pushes back with C on top.
          routerItems.Reverse();
          screenStack = new Stack<NavItem>(routerItems);
        }
      }
      catch (Exception e)
      {
        // Any failure, in parsing or in Init, is only logged, and the caller gets a completed
        // task.
        factory.Loger.LogException("RESTORE_ROUTER", e);
      }
    }
  }
}
