/*
 * Settings row for unlocked features. It keeps a Features list that a background load fills and
 * FeatureUnlocked notifications extend, and it passes entered codes to the feature service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    public class UnlockFeatureViewModel : BaseMenuAppSettingsViewModel
    {
        public override string Title => Locale.UnlockFeature;
        
        public override string Detail { get { return string.Empty; } }
        
        public override bool HasView { get { return true; } }
        
        public override MenuAppScreens MenuAppScreen { get { return MenuAppScreens.UnlockFeature; } }

        public override bool UserInteractionEnabled { get { return true; } }

        public override int ItemsCount { get { return Features.Count; } }

        public override int SectionsCount { get { return 1;} }

        /// <summary>
        /// The background load and the notification handler both use this list; when the load
        /// finishes it replaces the whole list, including any features that notifications added
        /// before then.
        /// </summary>
        public List<Feature> Features = new List<Feature>();
        public UnlockFeatureViewModel(IServiceFactory factory) : base(factory)
        {
            Id = "UnlockFeature";
            IconId = "UNLOCK_FEATURE_ICON_ID";
            // Not awaited, so the constructor returns before the features arrive, and ItemsCount
            // starts at 0.
            Task.Run(async () =>
            {
                var ftrs = await factory.FeatureService.GetUnlockedFeatures();
                return Features = ftrs;
            });
            
            // Adds each notified feature whose Subject is not already present, so repeated
            // notifications do not duplicate entries; null or empty notifications are ignored.
            FeatureUnlocked.Subscribe(ftrs =>
            {
                if (ftrs != null && ftrs.Count > 0)
                {
                    ftrs.Each(ftr => {
                        if (!Features.Any(f => f.Subject == ftr.Subject))
                        {
                            Features.Add(ftr);
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Passes the entered code unchanged to the feature service and returns that service's
        /// result.
        /// </summary>
        public async Task<UnlockFeatureResult> PerformUnlockFeature(string pass)
        {
            return await Factory.FeatureService.UnlockFeature(pass);
        }
    }
}
