using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Re-formatted message coming from AMQP ...broadcastUpdated queue
  /// </summary>
  public class SystemsManagementMinionUpdatedBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementMinionUpdatedBroadcast"/> class.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="orgId">The organization identifier.</param>
    /// <param name="updates">The updates.</param>
    public SystemsManagementMinionUpdatedBroadcast(string id, string orgId, IEnumerable<string> updates)
    {
      this.Id = id;
      this.OrgId = orgId;
      // ToList copies the sequence at construction, so later changes to the caller's collection do
      // not show here. A null updates argument throws at this point, and a lazy query runs now,
      // only once.
      this.Updates = updates.ToList();
    }

    /// <summary>
    /// Gets the minion's ID.
    /// </summary>
    /// <value>
    /// The minion's ID.
    /// </value>
    public string Id { get; }

    /// <summary>
    /// Gets the organization identifier.
    /// </summary>
    /// <value>
    /// The organization identifier.
    /// </value>
    public string OrgId { get; }

    /// <summary>
    /// Gets the updates.
    /// </summary>
    /// <value>
    /// The updates.
    /// </value>
    public IEnumerable<string> Updates { get; }
  }
}
