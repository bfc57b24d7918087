namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Re-formatted message coming from AMQP ...broadcastDisconnected queue
  /// </summary>
  public class SystemsManagementMinionDisconnectedBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementMinionDisconnectedBroadcast"/> class.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="orgId">The organization identifier.</param>
    public SystemsManagementMinionDisconnectedBroadcast(string id, string orgId)
    {
      // Both identifiers are stored unchecked. The class has the same shape as the connected
      // broadcast and is kept as its own type, so the two events stay distinct.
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
