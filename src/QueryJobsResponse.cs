using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the jobs query response body.
    /// </summary>
    public class QueryJobsResponse : NationalInstruments.SystemLink.ServiceBase.BaseResponse
    {
        /// <summary>
        /// Jobs as untyped objects, so projected shapes can pass through.
        /// </summary>
        public List<object> Data { get; set; }

        /// <summary>
        /// Total number of matching jobs.
        /// </summary>
        public long Count { get; set; }
    }
}
