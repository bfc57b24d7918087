/*
 * Builds a register-systems request for two systems in one workspace and prints it as camelCase
 * JSON. It then reads a registration progress broadcast from snake_case JSON and prints its id,
 * status and address.
 */
using System;
using System.Text.Json;
using NationalInstruments.SystemsManagementService.Model.API;
using NationalInstruments.SystemsManagementService.Model.API.Amqp;

// A register-systems request, written as a REST body.
var request = new RegisterSystemsRequest.Builder()
    .WithCredentials("10.0.0.5", "rig-1", "admin", "secret")
    .AndCredentials("10.0.0.6", "rig-2")
    .WithWorkspace("lab")
    .Build();
Console.WriteLine(JsonSerializer.Serialize(request, new JsonSerializerOptions(JsonSerializerDefaults.Web)));

// A registration progress broadcast, read from the agent's AMQP message.
const string message = @"{""id"": ""rig-1"", ""status_code"": 202, ""request_id"": ""req-7"",
    ""request"": {""hostname"": ""rig-1"", ""ip_address"": ""10.0.0.5"", ""username"": ""admin"", ""password"": ""secret""}}";
// Case-insensitive matching does not skip underscores, so keys such as ip_address bind only
// through names the model declares.
var progress = JsonSerializer.Deserialize<SystemsManagementRegistrationProgressBroadcast>(
    message, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
Console.WriteLine($"{progress.Id}: status {progress.StatusCode}, address {progress.Request.IpAddress}");
