using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation for the get discovered systems request to the NIMS/minions.
    /// </summary>
    public class GetDiscoveredSystemsRequest
    {
        /// <summary>
        /// Has no fields; the request message carries no data.
        /// </summary>
        public GetDiscoveredSystemsRequest()
        {
        }
    }

    /// <summary>
    /// Reply to the discovered systems request.
    /// </summary>
    public class GetDiscoveredSystemsResponse
    {
        /// <summary>
        /// Uses the snake_case name status_code.
        /// </summary>
        [JsonPropertyName("status_code")]
        public int StatusCode { get; set; }
        /// <summary>
        /// Discovered systems; may be empty.
        /// </summary>
        public IEnumerable<DiscoveredSystemData> Result { get; set; }
    }
}
