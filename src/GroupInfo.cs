using System;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Represents group related information in the gRPC API.
    /// </summary>
    public class GroupInfo
    {
        /// <summary>
        /// The unique id for the group.
        /// </summary>
        public string Gid { get; set; }

        /// <summary>
        /// Name of the group.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Last updated timestamp for the group.
        /// </summary>
        public DateTime LastUpdatedTimestamp { get; set; }
    }
}
