using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation for the get system info request to the NIMS/minions.
    /// </summary>
    public class GetSystemInfoRequest
    {
        /// <summary>
        /// Written as the snake_case name systems_credentials.
        /// </summary>
        [JsonPropertyName("systems_credentials")]
        public List<RegisterMinionBroadcastData> SystemsCredentials { get; set; }
    }

    /// <summary>
    /// Reply to the system info request.
    /// </summary>
    public class GetSystemInfoResponse
    {
        [JsonPropertyName("status_code")]
        public int StatusCode { get; set; }

        /// <summary>
        /// One entry per system that was asked about.
        /// </summary>
        public List<ObtainSystemsInfoResponse> Result { get; set; }
    }
}
