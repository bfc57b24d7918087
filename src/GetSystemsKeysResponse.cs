using System.Collections.Generic;
using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for List Systems Keys response body.
    /// </summary>
    public class GetSystemsKeysResponse : BaseResponse
    {
        /// <summary>
        /// Mapping of system identifier targets with their public keys for pending systems.
        /// </summary>
        public Dictionary<string, string> SystemsPending { get; set; }

        /// <summary>
        /// Mapping of system identifier targets with their public keys for denied systems.
        /// </summary>
        public Dictionary<string, string> SystemsDenied { get; set; }

        /// <summary>
        /// Mapping of system identifier targets with their public keys for approved systems.
        /// </summary>
        public Dictionary<string, string> SystemsApproved { get; set; }

        /// <summary>
        /// Mapping of system identifier targets with their public keys for rejected systems.
        /// </summary>
        public Dictionary<string, string> SystemsRejected { get; set; }
    }
}
