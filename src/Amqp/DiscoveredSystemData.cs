/*
 * Holds one discovered system's hardware, OS and network details as they arrive in JSON, and
 * GetDiscoveredSystemsResponse.Result carries a sequence of them. The JsonPropertyName attributes
 * bind snake_case keys to the marked properties. The properties without an attribute keep whatever
 * naming the serializer options apply.
 */
using System;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation of minion data
    /// </summary>
    public class DiscoveredSystemData
    {
        public string Comments { get; set; }

        /// <summary>
        /// The attribute maps the key "cpu_arch" to this property, and the same pattern holds for
        /// the other attributed properties.
        /// </summary>
        [JsonPropertyName("cpu_arch")]
        public string CpuArch { get; set; }

        [JsonPropertyName("device_class")]
        public string DeviceClass { get; set; }

        public string Hostname { get; set; }

        [JsonPropertyName("ip_address")]
        public string IpAddress { get; set; }

        /// <summary>
        /// The wire value must parse as a DateTime. If the key is missing, the property stays at
        /// default(DateTime).
        /// </summary>
        [JsonPropertyName("last_updated_timestamp")]
        public DateTime LastUpdatedTimestamp { get; set; }

        public string Master { get; set; }

        [JsonPropertyName("minion_id")]
        public string MinionId { get; set; }

        [JsonPropertyName("model_name")]
        public string ModelName { get; set; }

        [JsonPropertyName("model_number")]
        public string ModelNumber { get; set; }

        [JsonPropertyName("os_family")]
        public string OsFamily { get; set; }

        [JsonPropertyName("os_release")]
        public string OsRelease { get; set; }

        [JsonPropertyName("serial_number")]
        public string SerialNumber { get; set; }

        [JsonPropertyName("vendor_name")]
        public string VendorName { get; set; }

        public string Version { get; set; }
    }
}
