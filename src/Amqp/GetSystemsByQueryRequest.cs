using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation for the get systems by query request to the NIMS/minions.
    /// </summary>
    public class GetSystemsByQueryRequest
    {
        /// <summary>
        /// Starts with a new QueryRequestData, so RequestData is not null unless it is set to null.
        /// </summary>
        public QueryRequestData RequestData { get; set; } = new();
    }
}
