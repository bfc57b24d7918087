namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from REST endpoints to management agent via AMQP
  /// </summary>
  public class SystemsManagementGetMinionsRequest
  {
    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    /// <value>
    /// The identifier.
    /// </value>
    public string Id { get; set; }
  }
}
