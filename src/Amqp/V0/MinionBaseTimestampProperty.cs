using System;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  /// <seealso cref="MinionStringProperty" />
  /// <seealso cref="MinionBoolProperty" />
  public class MinionBaseTimestampProperty
  {
    /// <summary>
    /// Gets or sets the last updated timestamp.
    /// </summary>
    /// <value>
    /// The last updated timestamp.
    /// </value>
    [JsonPropertyName("last_updated_timestamp")]
    public DateTime LastUpdatedTimestamp { get; set; }
  }
}
