using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Contains a minion's ID and an URI.
  /// </summary>
  public class ResourceIdentificationData
  {
    /// <summary>
    /// Gets or sets the minion's ID.
    /// </summary>
    /// <value>
    /// The minion's ID.
    /// </value>
    [JsonPropertyName("minion_id")]
    public string MinionId { get; set; }

    /// <summary>
    /// Gets or sets the URI.
    /// </summary>
    /// <value>
    /// The URI.
    /// </value>
    [JsonPropertyName("resource_uri")]
    public string ResourceUri { get; set; }
  }
}
