/*
 * Declares storage and server activation of products. It covers creating, updating and deleting
 * records, moving a product to a new activation state, and queries by id or by activation state.
 * It also fetches the user's activation jobs and exposes a stream of changed products.
 */
using System;
using System.Threading.Tasks;
using Ixnemex.Core.Models.Product;
using teldetor.Domain;

namespace teldetor.Services {

	public interface IProductActivationService {
		
		Task<bool> ActivateProduct(ProductActivationEntity product);

		Task<bool> Create(ProductActivationEntity product);

		Task<bool> Update(ProductActivationEntity product);

		Task<bool> Delete(ProductActivationEntity product);

		Task<bool> DeleteAll();

		/// <summary>
		/// SetState returns an entity, so callers can take the updated record from the result.
		/// </summary>
		Task<ProductActivationEntity> SetState(ProductActivationEntity product, ProductActivationState state);

		Task<ProductActivationEntity> GetById(int id);
		Task<ProductActivationEntity> FindById(int id);
		Task<System.Collections.Generic.List<Domain.ProductActivationJobEntity>> FetchUserJobs();
		Task<System.Collections.Generic.List<ProductActivationEntity>> GetAll();

		Task<System.Collections.Generic.List<ProductActivationEntity>> GetAllNotActivated();

		Task<System.Collections.Generic.List<ProductActivationEntity>> GetAllActivating();

		Task<System.Collections.Generic.List<ProductActivationEntity>> GetAllActivated();

		IObservable<ProductActivationEntity> ProductChanged { get; }
	}
}
