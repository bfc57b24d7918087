namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Re-formatted message coming from AMQP ...BroadcastJobCompleted queue
  /// </summary>
  public class SystemsManagementJobCompletedBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementJobCompletedBroadcast"/> class.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="jid">The JID.</param>
    /// <param name="state">The state.</param>
    public SystemsManagementJobCompletedBroadcast(string id, string jid, int state)
    {
      // Values are stored as passed; none is checked, and the get-only properties mean a broadcast
      // cannot be changed after it is built.
      this.Id = id;
      this.Jid = jid;
      // State is a raw integer here, not JobState, so an unknown value passes through unchanged.
      this.State = state;
    }

    /// <summary>
    /// Gets the minion's ID.
    /// </summary>
    /// <value>
    /// The minion's ID.
    /// </value>
    public string Id { get; }

    /// <summary>
    /// Gets the JID.
    /// </summary>
    /// <value>
    /// The JID.
    /// </value>
    public string Jid { get; }

    /// <summary>
    /// Gets the state.
    /// </summary>
    /// <value>
    /// The state.
    /// </value>
    public int State { get; }
  } // SystemsManagementJobCompletedBroadcast
}
