/*
 * Contract for registered gateways: create, read, update and delete, listing a boundary's gateways
 * as DTOs, and a settable current gateway id.
 */
using System.Threading.Tasks;
using Lanvozo.Domain.Entities;
using System.Collections.Generic;

namespace Lanvozo.Services.Gateway
{
    public interface IGatewayService
    {
        int GatewayId { get; set; }

        Task<RegisteredGateway> CreateGateway(string gatewayName, string customer);
        Task<RegisteredGateway> GetGateway(int gatewayId, int boundaryId);
        Task<bool> UpdateGateway(RegisteredGateway gateway);
        Task<bool> DeleteGateway(int gatewayId);
        Task<List<GatewayDTO>> GetGateways(int boundaryId);
    }
}
