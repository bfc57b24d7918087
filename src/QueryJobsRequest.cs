using System.Text.Json.Serialization;
using NationalInstruments.SystemLink;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Represents a jobs query request in the REST API.
    /// </summary>
    public class QueryJobsRequest
    {
        /// <summary>
        /// Number of jobs to skip; 0 when omitted.
        /// </summary>
        public long Skip { get; set; }

        /// <summary>
        /// Nullable; no default take is applied in this model.
        /// </summary>
        public long? Take { get; set; }

        /// <summary>
        /// Filter expression for the query.
        /// </summary>
        public string Filter { get; set; }

        public string Projection { get; set; }

        public string OrderBy { get; set; }
    }
}
