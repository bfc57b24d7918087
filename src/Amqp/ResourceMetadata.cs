using System.Collections.Generic;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Contains metadata of a specific resource.
  /// </summary>
  public class ResourceMetadata
  {
    /// <summary>
    /// Gets or sets the alias.
    /// </summary>
    /// <value>
    /// The alias.
    /// </value>
    public string Alias { get; set; }

    /// <summary>
    /// Gets or sets the keywords.
    /// </summary>
    /// <value>
    /// The keywords.
    /// </value>
    public List<string> Keywords { get; set; }

    /// <summary>
    /// Gets or sets the properties.
    /// </summary>
    /// <value>
    /// The properties.
    /// </value>
    public Dictionary<string, string> Properties { get; set; }

    /// <summary>
    /// Gets or sets the workspace.
    /// </summary>
    /// <value>
    /// The workspace.
    /// </value>
    public string Workspace { get; set; }
  }
}
