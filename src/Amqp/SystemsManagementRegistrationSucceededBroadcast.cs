using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Used internally to transmit information from management agent to messaging system
  /// </summary>
  public class SystemsManagementRegistrationSucceededBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementRegistrationSucceededBroadcast"/> class.
    /// </summary>
    /// <param name="id">The minion's identifier.</param>
    /// <param name="statusCode">The status code.</param>
    /// <param name="requestId">The request identifier.</param>
    public SystemsManagementRegistrationSucceededBroadcast(
      string id,
      int statusCode,
      string requestId)
    {
      // Values are stored unchecked and cannot change afterward. Apart from the minion identifier,
      // the request identifier is the only link back to the registration this notice ends.
      this.Id = id;
      this.StatusCode = statusCode;
      this.RequestId = requestId;
    }

    /// <summary>
    /// Gets the minion's ID.
    /// </summary>
    /// <value>
    /// The minion's ID.
    /// </value>
    public string Id { get; }

    /// <summary>
    /// Gets the status code.
    /// </summary>
    /// <value>
    /// The status code.
    /// </value>
    [JsonPropertyName("status_code")]
    public int StatusCode { get; }

    /// <summary>
    /// Gets the request identifier.
    /// </summary>
    /// <value>
    /// The request identifier.
    /// </value>
    [JsonPropertyName("request_id")]
    public string RequestId { get; }
  }
}
