/*
 * Carries skip, take, filter, projection and order-by for a query, under fixed PascalCase JSON
 * names. Take is never null.
 */
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation of odata query components
    /// </summary>
    public class QueryRequestData
    {
        /// <summary>
        /// Default is 0.
        /// </summary>
        public const int DefaultSkip = 0;

        /// <summary>
        /// Default is 1000.
        /// </summary>
        public const int MaxTake = 1000;

        /// <summary>
        /// This backing field lets the nullable Take property always hold a concrete value.
        /// </summary>
        private long _take = MaxTake;

        [JsonPropertyName("Skip")]
        public long Skip { get; set; } = DefaultSkip;

        /// <summary>
        /// Assigning null stores MaxTake, so Take = null reads back as 1000. Any other value is
        /// stored unchanged.
        /// </summary>
        [JsonPropertyName("Take")]
        public long? Take { get => _take; set => _take = value ?? MaxTake; }

        [JsonPropertyName("Filter")]
        public string Filter { get; set; }

        [JsonPropertyName("Projection")]
        public string Projection { get; set; }

        [JsonPropertyName("OrderBy")]
        public string OrderBy { get; set; }
    }
}
