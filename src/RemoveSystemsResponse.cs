using System.Collections.Generic;
using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the remove systems response.
    /// </summary>
    public class RemoveSystemsResponse : BaseResponse
    {
        /// <summary>
        /// System Management-assigned job identifier.
        /// </summary>
        public string Jid { get; set; }

        /// <summary>
        /// A list of identifiers that were successfully removed.
        /// </summary>
        public List<string> RemovedIds { get; set; }

        /// <summary>
        /// List of Ids that failed to unregister along with the error details.
        /// </summary>
        public IEnumerable<FailedUnregisterRequest> FailedIds { get; set; }
    }
}
