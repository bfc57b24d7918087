using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// JSON representation of the response for getting the number of pending systems.
    /// </summary>
    public class GetPendingSystemsSummaryResponse : BaseResponse
    {
        /// <summary>
        /// Number of systems whose keys are still pending, as a 64-bit count.
        /// </summary>
        public long PendingCount { get; set; }
    }
}
