using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Representation of PUT systems request.
    /// </summary>
    public class UpdateSystemsRequest
    {
        /// <summary>
        /// One entry per system to update.
        /// </summary>
        public List<SystemUpdateInformation> SystemsUpdateInformation { get; set; }

        /// <summary>
        /// Fluent builder for UpdateSystemsRequest. WithSystemId opens a child builder, and the
        /// child's Build adds the entry and returns here.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Adds SystemUpdateInformation to the request
            /// </summary>
            /// <param name="systemUpdateInformation"></param>
            /// <returns>The builder</returns>
            public Builder AddSystemUpdateInformation(SystemUpdateInformation systemUpdateInformation)
            {
                // Appends without checking for duplicates, so the same system id can appear more
                // than once.
                _systemsUpdateInformation.Add(systemUpdateInformation);
                return this;
            }

            /// <summary>
            /// Systems Id to update
            /// </summary>
            /// <param name="id"></param>
            /// <returns>The SystemUpdatedInformation Builder</returns>
            public SystemUpdateInformation.Builder WithSystemId(string id)
            {
                // Each call makes a fresh child builder tied to this parent.
                return new SystemUpdateInformation.Builder().WithSystemId(this, id);
            }

            /// <summary>
            /// Creates a request instance with the set properties.
            /// </summary>
            public UpdateSystemsRequest Build()
            {
                // Passes the builder's own list without copying it, so additions after Build show
                // up in requests already built.
                return new UpdateSystemsRequest
                {
                    SystemsUpdateInformation = _systemsUpdateInformation
                };
            }

            /// <summary>
            /// Starts empty, so Build with no systems gives an empty list, not null.
            /// </summary>
            private List<SystemUpdateInformation> _systemsUpdateInformation = new List<SystemUpdateInformation>();
        }
    }
}
