/*
 * Holds a query result page as untyped objects plus a separate count.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    public class QueryResponseData
    {
        public QueryResponseData() { }

        /// <summary>
        /// The items stay untyped, so callers must convert each one themselves.
        /// </summary>
        [JsonPropertyName("ObjectData")]
        public List<object> ObjectData { get; set; }

        [JsonPropertyName("Count")]
        public long Count { get; set; }
    }
}
