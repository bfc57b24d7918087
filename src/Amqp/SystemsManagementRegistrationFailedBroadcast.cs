using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Used internally to transmit information about a failed registration from management agent to messaging system
  /// </summary>
  public class SystemsManagementRegistrationFailedBroadcast
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SystemsManagementRegistrationFailedBroadcast"/> class.
    /// </summary>
    /// <param name="statusCode">The status code.</param>
    /// <param name="requestId">The request identifier.</param>
    /// <param name="request">The request.</param>
    public SystemsManagementRegistrationFailedBroadcast(
      int statusCode,
      string requestId,
      RegisterMinionBroadcastData request)
    {
      // Nothing is checked here, and request is kept by reference. Unlike the success and progress
      // broadcasts, this one carries no minion identifier.
      this.StatusCode = statusCode;
      this.RequestId = requestId;
      // The original request travels with the failure so receivers can see what was asked without
      // looking it up.
      this.Request = request;
    }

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
