using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp.V0
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  public class ActivationData
  {
    /// <summary>
    /// Gets or sets the license.
    /// </summary>
    /// <value>
    /// The license.
    /// </value>
    public LicenseData License { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="ActivationData"/> is activated.
    /// </summary>
    /// <value>
    ///   <c>true</c> if activated; otherwise, <c>false</c>.
    /// </value>
    public bool Activated { get; set; }

    /// <summary>
    /// DO NOT USE. This should be set by the inheriting class when time allows.
    /// </summary>
    public DateTime LastUpdatedTimestamp { get; set; }
  }
}
