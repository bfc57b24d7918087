/*
 * Checks that the AMQP message models read and write the agent's JSON: registration requests,
 * responses and broadcasts, discovery and system-info results, and minion, job and metadata
 * broadcasts. Each test parses JSON literals through the one Read helper and its shared
 * case-insensitive options, then compares the members read against tuples or arrays. A failing
 * compare points to the model member whose JSON name or type no longer matches the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using NationalInstruments.SystemsManagementService.Model.API.Amqp;
using NationalInstruments.SystemsManagementService.Model.API.Amqp.V0;
using Xunit;

namespace NationalInstruments.SystemsManagementService.Model.API.Tests
{
    public class AmqpMessageTests
    {
        /// <summary>
        /// Only case-insensitive matching is set, with no naming policy, so snake_case keys such as
        /// systems_credentials bind through names the models declare. Writing with these options
        /// for the system-info request emits those same names.
        /// </summary>
        private static readonly JsonSerializerOptions Amqp = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, Amqp);

        [Fact]
        public void RegistrationMessagesCarryEachSystemsCredentials()
        {
            // The second system's empty password must come through as an empty string, which the
            // equality check below relies on.
            var request = Read<RegisterMinionRequest>(@"{""systems_credentials"": [
                {""hostname"": ""rig-1"", ""ip_address"": ""10.1.1.1"", ""username"": ""admin"", ""password"": ""pw""},
                {""hostname"": ""rig-2"", ""ip_address"": ""10.1.1.2"", ""username"": ""root"", ""password"": """"}],
                ""activate"": true, ""workspaces"": [""ws-1""]}");
            Assert.Equal(new[] { "10.1.1.1", "10.1.1.2" }, request.SystemsCredentials.Select(c => c.IpAddress));
            // Equality is by value over all four credential fields: the same host, address and
            // user with a different password, checked next, must compare unequal.
            Assert.Equal(new RegisterMinionBroadcastData("rig-2", "10.1.1.2", "root", ""), request.SystemsCredentials[1]);
            Assert.NotEqual(new RegisterMinionBroadcastData("rig-2", "10.1.1.2", "root", "other"), request.SystemsCredentials[1]);
            Assert.True(request.Activate);

            var response = Read<RegisterMinionResponse>(@"{""status_code"": 202, ""result"": {""request_id"": ""req-1""}}");
            Assert.Equal((202, "req-1"), (response.StatusCode, response.Result.RequestId));

            var progress = Read<SystemsManagementRegistrationProgressBroadcast>(
                @"{""id"": ""m-1"", ""status_code"": 102, ""request_id"": ""req-1"", ""request"": {""hostname"": ""rig-1"", ""ip_address"": ""10.1.1.1""}}");
            Assert.Equal(("m-1", 102, "req-1", "10.1.1.1"), (progress.Id, progress.StatusCode, progress.RequestId, progress.Request.IpAddress));
            // A failed broadcast carries no id key; its request block still identifies the system
            // by hostname.
            var failed = Read<SystemsManagementRegistrationFailedBroadcast>(
                @"{""status_code"": 401, ""request_id"": ""req-2"", ""request"": {""hostname"": ""rig-2"", ""ip_address"": ""10.1.1.2""}}");
            Assert.Equal((401, "req-2", "rig-2"), (failed.StatusCode, failed.RequestId, failed.Request.Hostname));
            var succeeded = Read<SystemsManagementRegistrationSucceededBroadcast>(@"{""id"": ""m-1"", ""status_code"": 200, ""request_id"": ""req-1""}");
            Assert.Equal(("m-1", 200, "req-1"), (succeeded.Id, succeeded.StatusCode, succeeded.RequestId));
        }

        [Fact]
        public void DiscoveryAndSystemInfoMessagesHoldEverySystem()
        {
            // The second system lists only hostname, address, minion id and timestamp, so the
            // missing fields must be tolerated.
            var discovered = Read<GetDiscoveredSystemsResponse>(@"{""status_code"": 200, ""result"": [
                {""hostname"": ""rig-1"", ""ip_address"": ""10.1.1.1"", ""minion_id"": ""m-1"", ""cpu_arch"": ""x64"", ""os_family"": ""Linux"",
                 ""serial_number"": ""S-1"", ""comments"": ""bench"", ""last_updated_timestamp"": ""2026-01-02T03:04:05Z""},
                {""hostname"": ""rig-2"", ""ip_address"": ""10.1.1.2"", ""minion_id"": ""m-2"", ""last_updated_timestamp"": ""2026-01-02T03:04:05.5+01:00""}]}");
            Assert.Equal(200, discovered.StatusCode);
            var systems = discovered.Result.ToList();
            Assert.Equal(new[] { "m-1", "m-2" }, systems.Select(s => s.MinionId));
            Assert.Equal(("x64", "Linux", "S-1", "bench"), (systems[0].CpuArch, systems[0].OsFamily, systems[0].SerialNumber, systems[0].Comments));
            // Worked example: 03:04:05.5 at +01:00 is 02:04:05.500 UTC. ToUniversalTime brings the
            // value to UTC before the compare, whatever offset it was read with.
            Assert.Equal(new DateTime(2026, 1, 2, 2, 4, 5, 500, DateTimeKind.Utc), systems[1].LastUpdatedTimestamp.ToUniversalTime());

            // Built in code to check the other direction: writing must emit the snake_case keys
            // the agent reads.
            var ask = new GetSystemInfoRequest
            {
                SystemsCredentials = new List<RegisterMinionBroadcastData>
                {
                    new RegisterMinionBroadcastData("rig-1", "10.1.1.1", "admin", "pw"),
                    new RegisterMinionBroadcastData("rig-2", "10.1.1.2", "root", ""),
                }
            };
            using var body = JsonDocument.Parse(JsonSerializer.Serialize(ask, Amqp));
            Assert.Equal(new[] { "10.1.1.1", "10.1.1.2" },
                body.RootElement.GetProperty("systems_credentials").EnumerateArray().Select(c => c.GetProperty("ip_address").GetString()));

            // Inside each result entry the keys switch to camelCase (ipAddress, minionId,
            // statusCode) and the status is a quoted string; the system that failed has a null
            // result.
            var info = Read<GetSystemInfoResponse>(@"{""status_code"": 200, ""result"": [
                {""request"": {""hostname"": ""rig-1"", ""ipAddress"": ""10.1.1.1""}, ""result"": {""minionId"": ""m-1"", ""osFamily"": ""Linux""}, ""statusCode"": ""200""},
                {""request"": {""hostname"": ""rig-2"", ""ipAddress"": ""10.1.1.2""}, ""result"": null, ""statusCode"": ""401""}]}");
            Assert.Equal(new[] { "10.1.1.1", "10.1.1.2" }, info.Result.Select(r => r.Request.IpAddress));
            Assert.Equal(("m-1", "Linux"), (info.Result[0].Result.MinionId, info.Result[0].Result.OsFamily));
            // The status is compared as text, matching the quoted value in the message.
            Assert.Equal("401", info.Result[1].StatusCode);
        }

        [Fact]
        public void MinionBroadcastsAreReadFromTheAgentsMessages()
        {
            // The org id key is orgId here and orgid in the next message; both bind only because
            // matching ignores case.
            var connected = Read<SystemsManagementMinionConnectedBroadcast>(@"{""id"": ""m-1"", ""orgId"": ""org-1""}");
            Assert.Equal(("m-1", "org-1"), (connected.Id, connected.OrgId));
            var disconnected = Read<SystemsManagementMinionDisconnectedBroadcast>(@"{""id"": ""m-2"", ""orgid"": ""org-2""}");
            Assert.Equal(("m-2", "org-2"), (disconnected.Id, disconnected.OrgId));
            var completed = Read<SystemsManagementJobCompletedBroadcast>(@"{""id"": ""m-1"", ""jid"": ""j-1"", ""state"": 7}");
            Assert.Equal(("m-1", "j-1", 7), (completed.Id, completed.Jid, completed.State));

            // The Metadata block and its members arrive in PascalCase while the outer keys are
            // snake_case; case-insensitive matching reads both.
            var metadata = Read<SystemsManagementMetadataUpdatedBroadcast>(@"{""metadata_update"": {
                ""resource_identification"": {""minion_id"": ""m-1"", ""resource_uri"": ""/systems/m-1""},
                ""Metadata"": {""Alias"": ""bench"", ""Keywords"": [""k1"", ""k2""], ""Properties"": {""room"": ""101""}, ""Workspace"": ""ws-1""}}}").MetadataUpdate;
            Assert.Equal(("m-1", "/systems/m-1"), (metadata.ResourceIdentification.MinionId, metadata.ResourceIdentification.ResourceUri));
            Assert.Equal(("bench", "ws-1", "101"), (metadata.Metadata.Alias, metadata.Metadata.Workspace, metadata.Metadata.Properties["room"]));
            Assert.Equal(new[] { "k1", "k2" }, metadata.Metadata.Keywords);

            // The broadcast is expected to keep its own copy of the updates list, so the Add after
            // construction must not show in Updates.
            var updates = new List<string> { "keywords", "properties" };
            var updated = new SystemsManagementMinionUpdatedBroadcast("m-1", "org-1", updates);
            updates.Add("alias");
            Assert.Equal(new[] { "keywords", "properties" }, updated.Updates);

            // A minion entry nests its connection state, its activation with license, its grains
            // and its groups, each in its own object; grains and groups wrap their values in a
            // data member.
            var entry = Read<MinionEntry>(@"{""id"": ""m-1"", ""connected"": {""state"": 1, ""timestamp"": ""2026-01-02T03:04:05Z""},
                ""activation"": {""activated"": true, ""license"": {""name"": ""standard"", ""version"": ""2""}},
                ""grains"": {""data"": {""os"": ""Linux""}}, ""groups"": {""data"": [""g-1"", ""g-2""]}, ""keywords"": [""k1"", ""k2""]}");
            Assert.Equal(1, entry.Connected.State);
            Assert.Equal("standard", entry.Activation.License.Name);
            Assert.Equal(new[] { "g-1", "g-2" }, entry.Groups.Data);
            // ToString turns the stored grain value into text before the compare.
            Assert.Equal("Linux", entry.Grains.Data["os"].ToString());
            // ToString is expected to give the id after an id: prefix.
            Assert.Equal("id:m-1", entry.ToString());
        }
    }
}
