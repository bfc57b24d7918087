using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Used internally to transmit information from REST endpoints to management agent via AMQP
  /// </summary>
  public class RegisterMinionRequest
  {
    /// <summary>
    /// Gets or sets the systems credentials.
    /// </summary>
    /// <value>
    /// The systems credentials.
    /// </value>
    [JsonPropertyName("systems_credentials")]
    public List<RegisterMinionBroadcastData> SystemsCredentials { get; set; }

    /// <summary>
    /// Gets or sets the activate.
    /// </summary>
    /// <value>
    /// The activate.
    /// </value>
    public bool Activate { get; set; }

    /// <summary>
    /// Gets or sets the workspaces.
    /// </summary>
    /// <value>
    /// The workspaces.
    /// </value>
    public List<string> Workspaces { get; set; }
  }
}
