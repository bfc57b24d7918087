using NationalInstruments.SystemsManagementService.Model.API.Amqp.V0;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Re-formatted message coming from AMQP ...broadcastMetadataUpdated queue
  /// </summary>
  public class SystemsManagementMetadataUpdatedBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementMetadataUpdatedBroadcast"/> class.
    /// </summary>
    public SystemsManagementMetadataUpdatedBroadcast()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementMetadataUpdatedBroadcast"/> class.
    /// </summary>
    /// <param name="metadataUpdate">The minion metadata update.</param>
    public SystemsManagementMetadataUpdatedBroadcast(MetadataUpdateData metadataUpdate)
    {
      // The argument is kept by reference without a null check. The parameterless constructor
      // leaves MetadataUpdate null until a serializer or caller sets it through the public setter.
      this.MetadataUpdate = metadataUpdate;
    }

    /// <summary>
    /// Gets or sets the minion metadata update.
    /// </summary>
    /// <value>
    /// The minion metadata update.
    /// </value>
    [JsonPropertyName("metadata_update")]
    public MetadataUpdateData MetadataUpdate { get; set; }
  }
}
