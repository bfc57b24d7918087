using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model containing the details for the error encountered on the remove systems request.
    /// </summary>
    public class FailedUnregisterRequest
    {
        /// <summary>
        /// Id for the failed remove systems request.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The error that occured during remove systems request.
        /// </summary>
        public HttpError Error { get; set; }
    }
}
