namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  public class LicenseData
  {
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>
    /// The name.
    /// </value>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the version.
    /// </summary>
    /// <value>
    /// The version.
    /// </value>
    public string Version { get; set; }
  }
}
