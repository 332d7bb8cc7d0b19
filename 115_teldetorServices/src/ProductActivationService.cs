using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using teldetor.Domain;
using teldetor.Domain.Exceptions;

namespace teldetor.Services
{
    /// <summary>
    /// Keeps the product activations in the local database and sends them to the activation
    /// server (ActivateProductEndpoint); the server answers with the activation job it made.
    /// </summary>
    public class ProductActivationService : BaseService, IProductActivationService
    {
        private readonly Subject<ProductActivationEntity> productChanged = new Subject<ProductActivationEntity>();

        public ProductActivationService(IServiceFactory factory) : base(factory) { }

        public IObservable<ProductActivationEntity> ProductChanged => productChanged.AsObservable();

        /// <summary>
        /// Posts the activation (name, system, compressors with their controllers) with the user's
        /// token. On success the job the server made is kept with the product and the product is
        /// Activated; a refused or failed request leaves it Unsynced, to be sent again.
        /// </summary>
        public async Task<bool> ActivateProduct(ProductActivationEntity product)
        {
            if (!factory.Reachability.IsServiceReachable)
                throw new NoInternetException();
            if (!factory.Users.IsLoggedIn())
                throw new NotLoggedInException();

            await SetState(product, ProductActivationState.Activating);

            var body = JsonConvert.SerializeObject(new { product.Name, product.SerialNumber, product.System, product.Compressors });
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + factory.Users.AuthToken);
                HttpResponseMessage response;
                try
                {
                    response = await client.PostAsync(factory.EndpointProvider.ActivateProductEndpoint, new StringContent(body, Encoding.UTF8, "application/json"));
                }
                catch (HttpRequestException)
                {
                    await SetState(product, ProductActivationState.Unsynced);
                    throw new NoInternetException();
                }

                if (!response.IsSuccessStatusCode)
                {
                    await SetState(product, ProductActivationState.Unsynced);
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                        throw new NotLoggedInException();
                    return false;
                }

                var answer = await response.Content.ReadAsStringAsync();
                var job = string.IsNullOrWhiteSpace(answer) ? null : JsonConvert.DeserializeObject<ProductActivationJobEntity>(answer);
                if (job != null)
                {
                    product.JobId = job.Id;
                    var status = job.System?.Status;
                    if (status != null)
                        product.JobStatus = $"{status.Code} - {status.Description?.Text}";
                }
                product.DateActivated = DateTime.Now;
                await SetState(product, ProductActivationState.Activated);
                return true;
            }
        }

        /// <summary>
        /// The activation jobs the server holds for the signed-in user.
        /// </summary>
        public async Task<List<ProductActivationJobEntity>> FetchUserJobs()
        {
            if (!factory.Reachability.IsServiceReachable)
                throw new NoInternetException();
            if (!factory.Users.IsLoggedIn())
                throw new NotLoggedInException();

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + factory.Users.AuthToken);
                var response = await client.GetAsync(factory.EndpointProvider.GetProductsEndpoint);
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                    throw new NotLoggedInException();
                if (!response.IsSuccessStatusCode)
                    return new List<ProductActivationJobEntity>();
                var answer = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<List<ProductActivationJobEntity>>(answer) ?? new List<ProductActivationJobEntity>();
            }
        }

        public Task<bool> Create(ProductActivationEntity product)
        {
            db.Insert(product);
            productChanged.OnNext(product);
            return Task.FromResult(true);
        }

        /// <summary>
        /// A product not stored yet (Id 0) is added.
        /// </summary>
        public Task<bool> Update(ProductActivationEntity product)
        {
            if (product.Id == 0)
                return Create(product);
            var updated = db.Update(product) > 0;
            productChanged.OnNext(product);
            return Task.FromResult(updated);
        }

        public Task<bool> Delete(ProductActivationEntity product)
        {
            var deleted = db.Delete<ProductActivationEntity>(product.Id) > 0;
            productChanged.OnNext(product);
            return Task.FromResult(deleted);
        }

        public Task<bool> DeleteAll()
        {
            db.DeleteAll<ProductActivationEntity>();
            productChanged.OnNext(null);
            return Task.FromResult(true);
        }

        public async Task<ProductActivationEntity> SetState(ProductActivationEntity product, ProductActivationState state)
        {
            product.State = state;
            await Update(product);
            return product;
        }

        public Task<ProductActivationEntity> GetById(int id) => Task.FromResult(db.Find<ProductActivationEntity>(id));

        public Task<ProductActivationEntity> FindById(int id) => GetById(id);

        public Task<List<ProductActivationEntity>> GetAll() => Task.FromResult(db.Table<ProductActivationEntity>().ToList());

        public async Task<List<ProductActivationEntity>> GetAllNotActivated()
            => (await GetAll()).Where(p => p.State != ProductActivationState.Activating && p.State != ProductActivationState.Activated).ToList();

        public async Task<List<ProductActivationEntity>> GetAllActivating()
            => (await GetAll()).Where(p => p.State == ProductActivationState.Activating).ToList();

        public async Task<List<ProductActivationEntity>> GetAllActivated()
            => (await GetAll()).Where(p => p.State == ProductActivationState.Activated).ToList();
    }
}
