/*
 * Declares one object that hands out the app's services, building on the basic factory typed with
 * AppConfiguration. These include users, devices and their connection and stream resolvers,
 * datalogs and their upload and decoding, features, product activation, language, location, units
 * and endpoints.
 */
using System.Threading.Tasks;
using Ixnemex.ProductSupport.Session;
using teldetor.Domain;
using teldetor.Services.UITesting;
using teldetor.Services.UploadDataLog;
using CALMENO.Mobile.Services;
using Ixnemex.ProductSupport.Product;
using CC.OAuth.Authentication;
using Ixnemex.Core.Models.Units;

namespace teldetor.Services {

	public interface IServiceFactory : IBasicServiceFactory<AppConfiguration>, IBasicConfig {

		/// <summary>
		/// MainThread is a TaskScheduler for Task continuations, while Scheduler exposes Rx
		/// schedulers, so the two serve different APIs.
		/// </summary>
		TaskScheduler MainThread { get; }
		AppSettings AppSettings { get; }
		IUsersService Users { get; }
		IAdministrationService Administration { get; }
		IDeviceManager DeviceManager { get; }
		IDataStreamResolver DataStreamResolver { get; }
		IConnectionResolver ConnectionResolver { get; }
		IMasterRegistry MasterRegistry { get; }
		IBestService BestService { get; }
		IEndpointProvider EndpointProvider { get; }
		ITestProxy TestProxy { get; }
		ILanguageService Language { get; }
		IVersionService Version { get; }
		IFeedbackService Feedback { get; }
		IDatalogService Datalog { get; }
		IProductBinder ProductBinder { get; }
		IOAuthService AuthService { get; }
		IDatalogDecoder DatalogDecoder { get; }
		ITordalioProductCodeValidatorService TordalioProductValidatorService { get; }
		ISchedulerService Scheduler { get; }
		IFeatureService FeatureService { get; }
		IProductActivationService ProductActivation { get; }
		ILocationService Location { get; }
		IUnitSystemService UnitSystemService { get; }
	}
}
