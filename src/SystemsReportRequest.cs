using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Representation of systems report request.
    /// </summary>
    public class SystemsReportRequest
    {
        /// <summary>
        /// Kind of report to produce.
        /// </summary>
        public ReportType Type { get; set; }

        /// <summary>
        /// Filter choosing the systems in the report.
        /// </summary>
        public string Filter { get; set; }
    }
}
