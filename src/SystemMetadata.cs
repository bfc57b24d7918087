using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for system metadata
    /// </summary>
    public class SystemMetadata
    {
        /// <summary>
        /// Backing fields for setters that record whether a value was assigned.
        /// </summary>
        private string _workspace;
        private Dictionary<string, string> _properties;


        /// <summary>Id of the workspace the job is associated with.</summary>
        public string Workspace
        {
            get => _workspace;
            // Any assignment, null included, marks the workspace as set, so a null value can be
            // told apart from a value that was never given.
            set
            {
                _workspace = value;
                IsWorkspaceSet = true;
            }
        }
        /// <summary>
        /// Excluded from the JSON, so it only tracks this instance. Deserialization sets it when
        /// the JSON has a workspace field.
        /// </summary>
        [JsonIgnore]
        public bool IsWorkspaceSet { get; private set; }

        /// <summary>User defined properties. Null values are removed on update.</summary>
        public Dictionary<string, string> Properties
        {
            get => _properties;
            // Any assignment, null included, marks the properties as set.
            set
            {
                _properties = value;
                IsPropertiesSet = true;
            }
        }
        /// <summary>
        /// Excluded from the JSON. It tells the update code whether the properties were in the
        /// request.
        /// </summary>
        [JsonIgnore]
        public bool IsPropertiesSet { get; private set; }
    }
}
