namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Re-formatted message coming from AMQP ...broadcastConnected queue
  /// </summary>
  public class SystemsManagementMinionConnectedBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementMinionConnectedBroadcast"/> class.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="orgId">The organization identifier.</param>
    public SystemsManagementMinionConnectedBroadcast(string id, string orgId)
    {
      // Both identifiers are stored unchecked. The properties are get-only, so a connected notice
      // cannot be edited once it is built.
      this.Id = id;
      this.OrgId = orgId;
    }

    /// <summary>
    /// Gets the minion's ID.
    /// </summary>
    /// <value>
    /// The minion's ID
    /// </value>
    public string Id { get; }

    /// <summary>
    /// Gets the organization identifier.
    /// </summary>
    /// <value>
    /// The organization identifier.
    /// </value>
    public string OrgId { get; }
  }
}
