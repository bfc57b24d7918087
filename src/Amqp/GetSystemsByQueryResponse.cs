using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation for the get systems by query request to the NIMS/minions.
    /// </summary>
    public class GetSystemsByQueryResponse
    {
        /// <summary>
        /// Null when the query failed; check Status.
        /// </summary>
        public QueryResponseData ResponseData { get; set; }

        /// <summary>
        /// Error details for a failed query.
        /// </summary>
        public ErrorEntry Status { get; set; }
    }
}
