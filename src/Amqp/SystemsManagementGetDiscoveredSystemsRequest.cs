using NationalInstruments.SystemsManagementService.Model.API.Amqp.V0;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
  /// <summary>
  /// Used internally to transmit information from REST endpoints to management agent via AMQP
  /// </summary>
  public class SystemsManagementGetDiscoveredSystemsRequest
  {
  }
}
