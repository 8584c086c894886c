using System;
using System.Configuration;
using System.Threading.Tasks;
using id.go.torlator.sibaja.Helper;
using RestSharp;

namespace id.go.torlator.sibaja.RestApi
{
    /// <summary>
    /// The REST server that stores the files, at the "RestUrl" setting of App.config.
    /// </summary>
    abstract class RestBase
    {
        private readonly RestClient _client = new RestClient(ConfigurationManager.AppSettings["RestUrl"]);

        /// <summary>True only when the server answered with a success status.</summary>
        protected async Task<bool> Send(RestRequest request)
        {
            try
            {
                var response = await _client.ExecuteAsync(request);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("REST", request.Resource, GetType().Name, nameof(Send), ex, true);
                return false;
            }
        }

        /// <summary>The bytes the server sends back, or null when it failed.</summary>
        protected async Task<byte[]> Download(RestRequest request)
        {
            try
            {
                var response = await _client.ExecuteAsync(request);
                return response.IsSuccessful ? response.RawBytes : null;
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("REST", request.Resource, GetType().Name, nameof(Download), ex, true);
                return null;
            }
        }
    }
}
