using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Used internally to transmit information from management agent to REST endpoint via AMQP
  /// </summary>
  public class RegistrationResult
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RegistrationResult"/> class.
    /// </summary>
    /// <param name="requestId">The request identifier.</param>
    public RegistrationResult(string requestId)
    {
      // The identifier is stored exactly as given, with no check for null or empty, so callers
      // must pass the identifier of the request this result answers.
      this.RequestId = requestId;
    }

    /// <summary>
    /// Gets or sets the request identifier.
    /// </summary>
    /// <value>
    /// The request identifier.
    /// </value>
    [JsonPropertyName("request_id")]
    public string RequestId { get; set; }
  }
}
