using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// JSON representation of the system credentials
    /// </summary>
    public class SystemUpdateInformation
    {

        /// <summary>
        /// Id of the system that is being updated.
        /// </summary>
        public string SystemId { get; set; }

        /// <summary>
        /// System metadata
        /// </summary>
        public SystemMetadata SystemMetadata { get; set; }

        /// <summary>
        /// Child builder for one system's update. Build adds the entry to the parent
        /// UpdateSystemsRequest builder and returns that parent, so the calls can be chained.
        /// </summary>
        public class Builder
        {
            private string _systemId;

            private UpdateSystemsRequest.Builder _updateSystemsRequestBuilder;

            /// <summary>
            /// The system to update
            /// </summary>
            /// <param name="builder"></param>
            /// <param name="id"></param>
            /// <returns>The builder</returns>
            public Builder WithSystemId(UpdateSystemsRequest.Builder builder, string id)
            {
                // Keeps the parent so Build can hand the result back. Build called before this
                // throws, because the parent is null.
                _updateSystemsRequestBuilder = builder;
                _systemId = id;
                return this;
            }

            /// <summary>
            /// Set a property on the system
            /// </summary>
            /// <param name="propertyKey">They key to the property</param>
            /// <param name="propertyValue">The value of the property</param>
            /// <returns>The builder</returns>
            public Builder WithProperty(string propertyKey, string propertyValue)
            {
                // The dictionary always exists, because the field starts with one. Add throws on a
                // duplicate key.
                _systemMetadata.Properties.Add(propertyKey, propertyValue);
                return this;
            }

            /// <summary>
            /// Set a workspace for the system
            /// </summary>
            /// <param name="workspace"></param>
            /// <returns>The Builder</returns>
            public Builder WithWorkspace(string workspace)
            {
                // Marks the workspace as set even when the value is null.
                _systemMetadata.Workspace = workspace;
                return this;
            }

            /// <summary>
            /// Creates a request instance with the set properties.
            /// </summary>
            public UpdateSystemsRequest.Builder Build()
            {
                // Each Build call adds another entry that shares the same metadata object, so
                // calling it twice adds the same system twice.
                return _updateSystemsRequestBuilder.AddSystemUpdateInformation(
                    new SystemUpdateInformation { SystemId = _systemId, SystemMetadata = _systemMetadata });
            }

            /// <summary>
            /// Assigning Properties here marks IsPropertiesSet true, so every update built this way
            /// sends properties, even when empty.
            /// </summary>
            private SystemMetadata _systemMetadata = new SystemMetadata { Properties = new Dictionary<string, string>() };
        }
    }
}
