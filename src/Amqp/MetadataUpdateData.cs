using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation of minion/system properties
    /// </summary>
    public class MetadataUpdateData
    {
        /// <summary>
        /// Written as the snake_case name resource_identification.
        /// </summary>
        [JsonPropertyName("resource_identification")]
        public ResourceIdentificationData ResourceIdentification { get; set; }

        // This is staying as per NIMS v1. Shouldn't lowercase first letter of any property in Metadata
        public ResourceMetadata Metadata { get; set; }
    }
}
