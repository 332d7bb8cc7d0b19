/*
 * Unlocks features by password through an IFeatureUnlockService, stores each newly unlocked
 * feature in the local database and publishes the list of unlocked features. Assigning
 * UnlockedFeatures pushes the list into a BehaviorSubject seeded with null. Subscribers therefore
 * get null first, and then each list that RaiseAllUnlocked loads. Init feeds the password of every
 * stored unlocked feature back through UnlockFeature.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using CALMENO.Mobile.Services;
using CALMENO.Infrastructure;
// using CALMENO.Mobile.Services.Common.News; (namespace not in the build, nothing used from it)
using CC.Utilities;

using Ixnemex.Comm.Core;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Services;

using teldetor.Domain;
using teldetor.Services.Localization;
using SQLiteNetExtensions.Extensions;
using static Ixnemex.Common.Functional.Result;

using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;

namespace teldetor.Services
{
    public class UnlockFeatureResult
    {
        public bool Success { get; set; }
        public string UnlockMessage { get; set; }
        public string Reason { get; set; }
    }

    public class FeatureService : BaseService, IFeatureService
    {
        private IFeatureUnlockService UnlockService { get; set; }

        private List<Domain.Feature> _unlockedFeatures;

        private List<Domain.Feature> UnlockedFeatures
        {
            get { return _unlockedFeatures; }
            set
            {
                _unlockedFeatures = value;
                _featuresUnlockedSubject.OnNext(UnlockedFeatures);
            }
        }

        /// <summary>
        /// Replays its latest value to each new subscriber, starting with null before any list has
        /// been loaded.
        /// </summary>
        private BehaviorSubject<List<Domain.Feature>> _featuresUnlockedSubject = new BehaviorSubject<List<Domain.Feature>>(null);

        public FeatureService(IServiceFactory factory) : base(factory)
        {
            // Resolved from the global container instead of the service factory.
            UnlockService = Injector.Container.Resolve<IFeatureUnlockService>();
        }

        public IObservable<List<Domain.Feature>> OnFeaturesUnlocked => _featuresUnlockedSubject;

        // this does not unlock
        public Task<List<Domain.Feature>> GetAll()
        {
            return Task.FromResult(db.GetAllWithChildren<Domain.Feature>(f => true, true));
        }

        public Task<List<Domain.Feature>> GetUnlockedFeatures()
        {
            return Task.FromResult(db.GetAllWithChildren<Domain.Feature>(f => f.Unlocked, true));
        }

        public async Task RaiseAllUnlocked()
        {
            UnlockedFeatures = await GetUnlockedFeatures();
        }

        public Task<Domain.Feature> GetFeatureBySubject(string subject)
        {
            return Task.FromResult(db.GetAllWithChildren<Domain.Feature>(f => f.Subject == subject, true).FirstOrDefault());
        }

        public Task<bool> IsUnlocked(string subject)
        {
            // A subject with no stored feature counts as locked.
            return Task.FromResult(db.GetAllWithChildren<Domain.Feature>(f => f.Subject == subject, true).FirstOrDefault()?.Unlocked ?? false);
        }

        public async Task<UnlockFeatureResult> UnlockFeature(string password)
        {
            var featureResult = new UnlockFeatureResult();

            // The result's Match runs the first branch when the password is not recognised, and
            // the second with the feature's string pair otherwise.
            var unlockResult = UnlockService.Unlock(password);

            Domain.Feature feature = null;

            unlockResult.Match(() => 
            {
                featureResult.Success = false;
                featureResult.Reason = Locale.WrongPassword;
            },
            ftr => 
            {
                feature = ftr.ToFeature();
                feature.Unlocked = true;
                feature.Password = password;

                featureResult.Success = true;
                featureResult.UnlockMessage = $"{feature.Description} {Locale.Unlocked}";
            });


            // Only the success branch sets feature, so a wrong password skips storage and returns
            // Success false with the WrongPassword reason.
            if (feature != null)
            {
                var existingFeature = await GetFeatureBySubject(feature.Subject);

                // Features are matched by Subject. For one already stored, Success stays true, the
                // message becomes AlreadyUnlocked, and nothing is inserted or published.
                if (existingFeature == null)
                {
                    db.InsertWithChildren(feature, true);

                    // Reloads every unlocked feature from the database, so subscribers get the
                    // full list and not only the new one.
                    await RaiseAllUnlocked();
                }
                else
                {
                    featureResult.UnlockMessage = Locale.AlreadyUnlocked;
                    return featureResult;
                }
            }

            return featureResult;
        }

        public async Task Init()
        {
            var unlockedFeatures = await GetUnlockedFeatures();

            //auto re-unlock features that have already been unlocked
            foreach (var feature in unlockedFeatures.Where(f => f.Password != null))
            {
                // Each of these features is already stored, so UnlockFeature returns
                // AlreadyUnlocked for it and neither inserts nor publishes. A password the unlock
                // service no longer accepts just yields a failed result, which is ignored here.
                await UnlockFeature(feature.Password);
            }
        }
    }
}
