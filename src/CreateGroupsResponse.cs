using System.Collections.Generic;
using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// API model for a create group response.
    /// </summary>
    public class CreateGroupsResponse : BaseResponse
    {
        /// <summary>
        /// Groups that were created.
        /// </summary>
        public List<GroupInfo> Groups { get; set; }
    }
}
