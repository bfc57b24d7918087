using System;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  public class MinionConnection
  {
    /// <summary>
    /// Gets or sets the last updated timestamp.
    /// </summary>
    /// <value>
    /// The last updated timestamp.
    /// </value>
    [JsonPropertyName("last_updated_timestamp")]
    public DateTime LastUpdateTimestamp { get; set; }

    /// <summary>
    /// Gets or sets the state.
    /// </summary>
    /// <value>
    /// The state.
    /// </value>
    [JsonPropertyName("state")]
    public int State { get; set; }

    /// <summary>
    /// Gets or sets the timestamp.
    /// </summary>
    /// <value>
    /// The timestamp.
    /// </value>
    [JsonPropertyName("timestamp")]
    public DateTime Timestamp { get; set; }
  }
}
