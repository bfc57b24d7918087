using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Error details carried in messages; InnerErrors nests errors of the same type.
    /// </summary>
    public class ErrorEntry
    {
        /// <summary>
        /// Parameterless constructor, so the deserializer can create instances.
        /// </summary>
        public ErrorEntry() { }

        /// <summary>
        /// Error name or identifier.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Error message text, possibly with replacement parameters.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// The values to substitute in the appropriate locations in the message. These values will be stringified with "%s".
        /// </summary>
        public List<string> Args { get; set; }

        /// <summary>
        /// Contains nested inner errors.
        /// </summary>
        public List<ErrorEntry> InnerErrors { get; set; }

        /// <summary>
        /// Resource instance ID.
        /// </summary>
        public string ResourceId { get; set; }

        /// <summary>
        /// Resource type.
        /// </summary>
        public string ResourceType { get; set; }

        /// <summary>
        /// The corresponding http code for the error.
        /// </summary>
        public int StatusCode { get; set; }
    }
}
