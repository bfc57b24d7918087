using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the job GET result entry.
    /// </summary>
    public class Job
    {
        /// <summary>
        /// System Management-assigned job identifier.
        /// </summary>
        public string Jid { get; set; }

        /// <summary>
        /// Target minion ID.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The timestamp of when the job was created.
        /// </summary>
        public DateTime CreatedTimestamp { get; set; }

        /// <summary>
        /// The latest timestamp of when the job was updated such as when the state of the job transitions to "Failed", "Succeeded"
        /// </summary>
        public DateTime LastUpdatedTimestamp { get; set; }

        /// <summary>
        /// The timestamp of when the job was dispatched/scheduled to be executed.
        /// </summary>
        public DateTime DispatchedTimestamp { get; set; }

        /// <summary>
        /// Nullable, so a job whose state is unknown serializes without a state rather than with
        /// the first enum value.
        /// </summary>
        public JobState? State { get; set; }

        /// <summary>
        /// The metadata values are populated in the get jobs response. 
        /// The salt gateway api currently does not populate the metadata such as jobs user or id in the post jobs response,
        /// so the values cannot be populated in the post job response.
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; }

        /// <summary>
        /// The Config/Stdout value from the salt gateway get jobs response.
        /// </summary>
        public JobConfig Config { get; set; }

        /// <summary>
        /// The Result/Stout value from the salt gateway get jobs response.
        /// </summary>
        public JobResult Result { get; set; }

    }

    /// <summary>
    /// Model/JSON representation for represents all job configuration settings as a subset of the larger job data.
    /// </summary>
    public class JobConfig
    {
        /// <summary>
        /// The user who initiated the job commands from the server.
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// Target minion IDs.
        /// </summary>
        public List<string> Tgt { get; set; }

        /// <summary>
        /// Function names to execute on the targeted systems.
        /// </summary>
        public List<string> Fun { get; set; }

        /// <summary>
        /// Arguments for the minions to apply the function to.
        /// </summary>
        public List<object> Arg { get; set; }
    }

    /// <summary>
    /// Model/JSON representation for acts as a container for the job's minion responses.
    /// </summary>
    public class JobResult
    {
        /// <summary>
        /// System Management-assigned job identifier.
        /// </summary>
        public string Jid { get; set; }

        /// <summary>
        /// Target minion ID.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Retcode of the spawned command.
        /// This maps to exit codes used when the process terminates.
        /// </summary>
        public IList<int> Retcode { get; set; }

        /// <summary>
        /// Output return from the spawned command such as a cat query on /etc/hosts
        /// </summary>
        public IList<string> Return { get; set; }

        /// <summary>
        /// If function was completed without error.
        /// <para>
        /// This property is documented in the Salt docs at https://docs.saltstack.com/en/latest/ref/returners/all/salt.returners.carbon_return.html#salt.returners.carbon_return.returner
        /// </para>
        /// </summary>
        public IList<bool> Success { get; set; }
    }
}
