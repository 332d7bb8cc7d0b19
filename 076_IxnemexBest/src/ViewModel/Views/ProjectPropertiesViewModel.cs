/*
 * Mirrors the properties of the current project context into a bindable collection. When the
 * context changes, the collection is emptied and the previous subscription is disposed. For a new
 * context, it subscribes to that context's property-change tracker. The collection is refilled
 * only inside that callback, by rebuilding it from the context's property values.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Observe;
using System;
using System.Collections.ObjectModel;

namespace Ixnemex.Best.ViewModel.Views
{
   public class ProjectPropertiesViewModel : CommunicationViewModel
   {
      private ObservableCollection<IProjectProperty> m_Properties = new ObservableCollection<IProjectProperty>();
      /// <summary>
      /// Kept so that the tracker subscription of the previous context can be disposed when the
      /// context changes.
      /// </summary>
      private IDisposable m_PropertiesChangedSubscription;

      public ProjectPropertiesViewModel(IDataService dataService) : base(dataService)
      {
      }

      public ObservableCollection<IProjectProperty> Properties { get { return m_Properties; } }

      protected override void ProjectContextChanged(IProjectContext newProjectContext, IProjectContext oldProjectContext, EventArgs e)
      {
         base.ProjectContextChanged(newProjectContext, oldProjectContext, e);

         m_Properties.Clear();

         // Disposing before resubscribing stops a notification from the old context from refilling
         // the list with its properties.
         m_PropertiesChangedSubscription?.Dispose();
         m_PropertiesChangedSubscription = null;

         if (newProjectContext != null)
         {
            m_PropertiesChangedSubscription = newProjectContext.Properties.PropertyChangedTracker
               .Subscribe( Observer.Create<IProjectProperty>( d => 
               {
                  // Every notification rebuilds the whole list, whichever property d names.
                  m_Properties.Clear();
                  newProjectContext.Properties.Properties.Values.Iterate(p => m_Properties.Add(p));
               }));
         }
      }
   }
}
