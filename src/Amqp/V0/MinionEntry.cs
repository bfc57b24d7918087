using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  public class MinionEntry
  {
    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    /// <value>
    /// The identifier.
    /// </value>
    [JsonPropertyName("id")]
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets the activation.
    /// </summary>
    /// <value>
    /// The activation.
    /// </value>
    [JsonPropertyName("activation")]
    public ActivationData Activation { get; set; }

    /// <summary>
    /// Gets or sets the created timestamp.
    /// </summary>
    /// <value>
    /// The created timestamp.
    /// </value>
    [JsonPropertyName("created_timestamp")]
    public DateTime CreatedTimestamp { get; set; }

    /// <summary>
    /// Gets or sets the last updated timestamp.
    /// </summary>
    /// <value>
    /// The last updated timestamp.
    /// </value>
    [JsonPropertyName("last_updated_timestamp")]
    public DateTime LastUpdatedTimestamp { get; set; }

    /// <summary>
    /// Gets or sets the connected.
    /// </summary>
    /// <value>
    /// The connected.
    /// </value>
    [JsonPropertyName("connected")]
    public MinionConnection Connected { get; set; }

    /// <summary>
    /// Gets or sets the grains.
    /// </summary>
    /// <value>
    /// The grains.
    /// </value>
    [JsonPropertyName("grains")]
    public MinionDictionaryDataProperty Grains { get; set; }

    /// <summary>
    /// Gets or sets the sysapi.
    /// </summary>
    /// <value>
    /// The sysapi.
    /// </value>
    [JsonPropertyName("sysapi")]
    public MinionObjectListDataProperty SysApi { get; set; }

    /// <summary>
    /// Gets or sets the packages.
    /// </summary>
    /// <value>
    /// The packages.
    /// </value>
    [JsonPropertyName("packages")]
    public MinionDictionaryDataProperty Packages { get; set; }

    /// <summary>
    /// Gets or sets the feeds.
    /// </summary>
    /// <value>
    /// The feeds.
    /// </value>
    [JsonPropertyName("feeds")]
    public MinionDictionaryDataProperty Feeds { get; set; }

    /// <summary>
    /// Gets or sets the keywords.
    /// </summary>
    /// <value>
    /// The keywords.
    /// </value>
    [JsonPropertyName("keywords")]
    public List<string> Keywords { get; set; }

    /// <summary>
    /// Gets or sets the properties.
    /// </summary>
    /// <value>
    /// The properties.
    /// </value>
    [JsonPropertyName("properties")]
    public Dictionary<string, string> Properties { get; set; }

    /// <summary>
    /// Gets or sets the groups.
    /// </summary>
    /// <value>
    /// The groups.
    /// </value>
    [JsonPropertyName("groups")]
    public MinionStringListDataProperty Groups { get; set; }

    /// <summary>
    /// Returns a <see cref="System.String" /> that represents this instance.
    /// </summary>
    /// <returns>
    /// A <see cref="System.String" /> that represents this instance.
    /// </returns>
    public override string ToString()
    {
      // Only the identifier is printed, so log lines stay short and hold no grains, packages or
      // properties. A null Id yields "id:" with nothing after it, because string concatenation
      // treats null as empty.
      return "id:" + this.Id;
    }
  }
}
