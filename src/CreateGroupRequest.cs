using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// API model for a create group request.
    /// </summary>
    public class CreateGroupRequest
    {
        /// <summary>
        /// List of gids for a single group or multiple groups to be created.
        /// </summary>
        public IEnumerable<string> Systems { get; set; }

        /// <summary>
        /// Name of the group to be created.
        /// </summary>
        public string Name { get; set; }
    }
}
