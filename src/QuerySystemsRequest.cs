using System.Text.Json.Serialization;
using NationalInstruments.SystemLink;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Represents a systems query request in the REST API.
    /// </summary>
    public class QuerySystemsRequest
    {
        /// <summary>
        /// Default is 0.
        /// </summary>
        public const int DefaultSkip = 0;
 
        /// <summary>
        /// Default is 1000.
        /// </summary>
        public const int DefaultTake = 1000;

        /// <summary>
        /// Starts at 0, so the first page is returned when skip is omitted.
        /// </summary>
        public int Skip { get; set; } = DefaultSkip;

        /// <summary>
        /// Starts at 1000 when take is omitted. Larger values are not clamped here.
        /// </summary>
        public int Take { get; set; } = DefaultTake;

        /// <summary>
        /// Filter expression for the query.
        /// </summary>
        public string Filter { get; set; }

        public string Projection { get; set; }

        public string OrderBy { get; set; }
    }
}
