using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  public class MinionStringListDataProperty : MinionBaseTimestampProperty
  {
    /// <summary>
    /// Gets or sets the data.
    /// </summary>
    /// <value>
    /// The data.
    /// </value>
    [JsonPropertyName("data")]
    public List<string> Data { get; set; }
  }
}
