/*
 * Declares unlockable app features: listing all features or only unlocked ones, unlocking by
 * password, checking a subject, and a stream of newly unlocked features.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using teldetor.Domain;

namespace teldetor.Services {

	public interface IFeatureService {
		Task<List<Feature>> GetUnlockedFeatures();
		Task<List<Feature>> GetAll();

		Task<UnlockFeatureResult> UnlockFeature(string password);

		Task<bool> IsUnlocked(string subject);

		IObservable<List<Feature>> OnFeaturesUnlocked { get; }

		Task RaiseAllUnlocked();

		Task Init();
	}
}
