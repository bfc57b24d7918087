using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// JSON representation of the response for getting the number of jobs in each job state.
    /// </summary>
    public class JobsSummaryResponse : BaseResponse
    {
        /// <summary>
        /// Jobs currently in an active state.
        /// </summary>
        public int ActiveCount { get; set; }

        /// <summary>
        /// Jobs that ended in the failed state.
        /// </summary>
        public int FailedCount { get; set; }

        /// <summary>
        /// Jobs that ended in the succeeded state.
        /// </summary>
        public int SucceededCount { get; set; }
    }
}
