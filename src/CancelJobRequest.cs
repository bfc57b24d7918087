using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the job cancel POST body.
    /// </summary>
    public class CancelJobRequest
    {
        /// <summary>
        /// The job identifier for the job to cancel.
        /// </summary>
        public string Jid { get; set; }

        /// <summary>
        /// The minion_id of the target system for the job to cancel.
        /// </summary>
        public string SystemId { get; set; }
    }
}
