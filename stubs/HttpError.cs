// Stand-in for the outside service-base package: the error details of a failed request.
namespace NationalInstruments.SystemLink.ServiceBase
{
    /// <summary>
    /// Error details of a system that failed to be removed.
    /// </summary>
    public class HttpError
    {
        /// <summary>
        /// Error name or identifier.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Error message text.
        /// </summary>
        public string Message { get; set; }
    }
}
