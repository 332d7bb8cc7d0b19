/*
 * Contract for checking the brand and looking up a customer's product by uuid.
 */
using System.Threading.Tasks;
using teldetor.Domain;

namespace Lanvozo.Services.BrandConfiguration
{
    public interface IBrandConfigurationService
    {
        bool IsTordalioBrand();
        Task<Product> GetProductByCustomer(string uuid);
    }
}
