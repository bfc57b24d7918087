using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the job POST body.
    /// </summary>
    public class CreateJobRequest
    {
        /// <summary>
        /// The user who initiated the job commands from the server.
        /// </summary>
        public string UserName { get; set; }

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

        /// <summary>
        /// Metadata pertaining to the job.
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; }
    }
}
