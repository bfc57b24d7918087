using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the job GET body.
    /// </summary>
    public class GetJobsRequest
    {
        /// <summary>
        /// Default value for the number of jobs to skip for get jobs grpc request. Default value will be returning recently created jobs.
        /// </summary>
        public const int DefaultSkip = 0;

        /// <summary>
        /// Default value for the number of jobs to return for get jobs grpc request. Default value will be returning recently created jobs.
        /// Current default value is 1000 and any greater value passed by the API consumer would be defaulted to 1000 as well.
        /// </summary>
        public const int DefaultTake = 1000;

        /// <summary>
        /// Maximum value acceptable by the get jobs service.
        /// </summary>
        public const int MaxTake = 1000;

        /// <summary>
        /// Databases (Mongo) can interpret "null" as the default value. Setting the default to "null" does not overwrite that default.
        /// Therefore the default value should be one that systems management defines as default.
        /// </summary>
        public int? Skip { get; set; } = DefaultSkip;

        /// <summary>
        /// Target minion ID.
        /// </summary>
        public string SystemId { get; set; }

        /// <summary>
        /// System Management-assigned job identifier.
        /// <para>
        ///     If jid is provided as part of the http request, it would return zero or one instance of jobs depending on whether that job exists or not in the result store.
        /// </para>
        /// <para>
        ///     jid is of type ULID (Universally Unique Lexicographically Sortable Identifier).
        /// </para>
        /// </summary>
        public string Jid { get; set; }

        /// <summary>
        /// State of the job.
        /// </summary>
        public JobState? State { get; set; }

        /// <summary>
        /// Name of the function executed by the salt api gateway.
        /// </summary>
        public string Function { get; set; }

        /// <summary>
        /// Starts at MaxTake so a request built without a take still returns at most 1000 jobs.
        /// </summary>
        private int _take = MaxTake;

        /// <summary>
        /// Databases (Mongo) can interpret "null" as the default value. Setting the default to "null" does not overwrite that default.
        /// Therefore the default value should be one that systems management defines as default.
        /// </summary>
        public int? Take
        {
            // Always returns a value, because the backing field is a plain int.
            get => _take;
            // Null falls back to DefaultTake rather than being stored, so the getter never returns
            // null and a missing take never reaches the database as null. Values above MaxTake are
            // stored as given here.
            set => _take = value ?? DefaultTake;
        }

        /// <summary>
        /// Leaves Skip at DefaultSkip and Take at MaxTake.
        /// </summary>
        public GetJobsRequest()
        {
        }

        /// <summary>
        /// Sets both paging values; take passes through the Take setter, so a value of 5000 is kept
        /// as 5000 and is not clamped here.
        /// </summary>
        public GetJobsRequest(int skip, int take)
        {
            Skip = skip;
            Take = take;
        }
    }
}
