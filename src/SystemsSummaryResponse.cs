using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// JSON representation of the response for getting the number of systems connected and disconnected.
    /// </summary>
    public class SystemsSummaryResponse : BaseResponse
    {
        /// <summary>
        /// Systems currently connected.
        /// </summary>
        public int ConnectedCount { get; set; }

        /// <summary>
        /// Systems currently disconnected.
        /// </summary>
        public int DisconnectedCount { get; set; }
    }
}
