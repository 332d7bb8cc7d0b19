/*
 * Base class for services that call the HTTP API. It keeps the factory and builds requests from
 * it.
 */
using System;
using System.Net.Http;
using CC.OAuth;
using CC.Utilities;
using Ixnemex.Common.Extensions;
using SQLite;

namespace teldetor.Services
{
    public class BaseHttpService : ServiceBaseWithSyncCheck
    {
        protected IServiceFactory factory;
        protected readonly SQLiteAsyncConnection db;

        public BaseHttpService(IServiceFactory factory) : base()
        {
            this.factory = factory;
        }

        /// <summary>
        /// Builds a request for the given url, or for the endpoint provider's BaseApiUrl when url
        /// is null. Any exception while building gives null, so callers must check the result.
        /// </summary>
        public RestRequest Request(string url = null)
        {
            
            try
            {
                return RestRequest.For(this, url ?? factory.EndpointProvider.BaseApiUrl);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
