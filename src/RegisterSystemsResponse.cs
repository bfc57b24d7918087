using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the register systems response.
    /// </summary>
    public class RegisterSystemsResponse : BaseResponse
    {
        /// <summary>
        /// Id for following the registration, which may finish later.
        /// </summary>
        public string RequestId { get; set; }
    }
}
