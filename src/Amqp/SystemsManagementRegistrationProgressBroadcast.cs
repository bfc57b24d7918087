using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Used internally to transmit information from management agent to messaging system
  /// </summary>
  public class SystemsManagementRegistrationProgressBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementRegistrationProgressBroadcast"/> class.
    /// </summary>
    /// <param name="id">The minion's identifier.</param>
    /// <param name="statusCode">The status code.</param>
    /// <param name="requestId">The request identifier.</param>
    /// <param name="request">The request.</param>
    public SystemsManagementRegistrationProgressBroadcast(
      string id,
      int statusCode,
      string requestId,
      RegisterMinionBroadcastData request)
    {
      // The minion identifier, status code and request identifier are stored unchecked. The
      // request is kept by reference, so later changes to that object show through this broadcast.
      this.Id = id;
      this.StatusCode = statusCode;
      this.RequestId = requestId;
      // Only the progress and failure broadcasts carry the request. The success broadcast omits
      // it.
      this.Request = request;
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

    /// <summary>
    /// Gets the request.
    /// </summary>
    /// <value>
    /// The request.
    /// </value>
    public RegisterMinionBroadcastData Request { get; }
  }
}
