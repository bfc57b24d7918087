using System.Collections.Generic;
using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the job POST response body.
    /// </summary>
    public class CreateJobResponse : BaseResponse
    {
        /// <summary>
        /// System Management-assigned job identifier.
        /// </summary>
        public string Jid { get; set; }

        /// <summary>
        /// Metadata pertaining to the job.
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; }

        /// <summary>
        /// Arguments for the minions to apply the function to.
        /// </summary>
        public List<List<object>> Arg { get; set; }

        /// <summary>
        /// Targeted systems IDs.
        /// </summary>
        public List<string> Tgt { get; set; }

        /// <summary>
        /// Function names to execute on the targeted systems.
        /// </summary>
        public List<string> Fun { get; set; }
    }
}
