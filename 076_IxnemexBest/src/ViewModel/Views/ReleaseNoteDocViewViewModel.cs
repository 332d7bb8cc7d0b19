/*
 * Exposes the release notes of the current project's extension: the available versions, the
 * selected version and the loaded document bytes. Update runs at construction and on each data
 * change. It reloads the versions newest first and selects the current firmware version, or the
 * newest version if there is none. Setting SelectedVersion to a different value loads the note in
 * the current UI language. A culture change reloads the note in the new language.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Ixnemex.Best.ViewModel.Views
{
   public class ReleaseNoteDocViewViewModel : CommunicationViewModel
   {
      private IDataService m_DataService;
      private IExtensionManager m_ExtensionManager;
      private ILanguageService m_LanguageService;
      private string m_SelectedVersion = string.Empty;
      private IEnumerable<string> m_ReleaseNoteVersions;
      private byte[] m_ReleaseNoteDocument;

      public ReleaseNoteDocViewViewModel( IDataService dataService, IViewService viewService, IExtensionManager extensionManager, ILanguageService languageService ) : base(dataService)
      {
         if (dataService == null)
         {
            throw new ArgumentNullException(nameof(dataService));
         }

         if (viewService == null)
         {
            throw new ArgumentNullException(nameof(viewService));
         }

         m_DataService = dataService;
         m_ExtensionManager = extensionManager;
         m_LanguageService = languageService;
         m_LanguageService.CultureChanged += OnCultureChanged;

         dataService.DataChanged += ( d, e ) => Update();

         // The first Update fills the versions for a context that is already open at construction.
         Update();
      }

      /// <summary>
      /// False without a project context; otherwise true when the extension reports at least one
      /// release note version.
      /// </summary>
      public bool ShowReleaseNoteDoc => m_DataService.GetProjectManager().ProjectContext == null? false: m_ExtensionManager.ReleaseNoteVersions(m_DataService.GetProjectManager().ProjectContext.ExtensionGuid).Any();

      public string SelectedVersion
      {
         get { return m_SelectedVersion; }
         set
         {
            if(value != m_SelectedVersion)
            {
               m_SelectedVersion = value;
               RaisePropertyChanged(nameof(SelectedVersion));
               // Uses the thread's current UI language, for example "de" for de-DE.
               LoadReleaseNote(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            }
         }
      }

      public byte[] ReleaseNoteDocument
      {
         get { return m_ReleaseNoteDocument; }
         set
         {
            // This is a reference comparison, so a new array with the same bytes still raises the
            // notification.
            if (value != m_ReleaseNoteDocument)
            {
               m_ReleaseNoteDocument = value;
               RaisePropertyChanged(nameof(ReleaseNoteDocument));
            }
         }
      }

      public IEnumerable<string> ReleaseNoteVersions
      {
         get { return m_ReleaseNoteVersions; }
         set
         {
            // Update always assigns a new sequence, so this check does not stop the notification
            // there.
            if(value != m_ReleaseNoteVersions)
            {
               m_ReleaseNoteVersions = value;
               RaisePropertyChanged(nameof(ReleaseNoteVersions));
            }
         }
      }

      private void Update()
      {
         if(m_DataService.GetProjectManager().ProjectContext != null)
         {
            var extensionGuid   = m_DataService.GetProjectManager().ProjectContext.ExtensionGuid;
            var ep              = m_ExtensionManager.GetFirmwareInfoExtensionPoint(extensionGuid);
            var fwVersion       = ep?.CurrentFirmwareVersion;

            // Versions are ordered as System.Version values, so "1.10" sorts above "1.9". A string
            // that is not a valid version throws when the lazy sequence is enumerated, and each
            // Any or First call re-runs the query.
            this.ReleaseNoteVersions = m_ExtensionManager.ReleaseNoteVersions(extensionGuid).OrderByDescending(d => new Version(d));
            if(ReleaseNoteVersions.Any())
            {
               // The firmware version is chosen even if it is not in the list. If it equals the
               // current selection, the setter does not reload the note.
               SelectedVersion = fwVersion ?? ReleaseNoteVersions.First();
            }

            // This is raised only when a context exists; with no context, the last notified value
            // stands.
            RaisePropertyChanged(nameof(ShowReleaseNoteDoc));
         }
      }

      private void OnCultureChanged(object sender, LanguageChangedEventArgs e) => LoadReleaseNote(e.UiCulture.TwoLetterISOLanguageName);

      private void LoadReleaseNote(string cultureName)
      {
         // Only null stops the load. The initial empty string passes, so a culture change before
         // any selection requests a note with an empty version.
         if(SelectedVersion == null)
         {
            return;
         }   

         var projectContext = m_DataService.GetProjectManager()?.ProjectContext;

         if(projectContext == null)
         {
            return;
         }

         var extensionGuid = projectContext.ExtensionGuid;

         // The result is assigned through the property so that bound views are notified of the new
         // document.
         ReleaseNoteDocument = m_ExtensionManager.LoadReleaseNote(extensionGuid, SelectedVersion, cultureName);
      }
   }
}
