/*
 * Checks the REST models against web-style JSON. It covers the builders for register, system-info,
 * key, remove, patch, update and query requests, and the reading of responses, jobs, groups,
 * reports and summaries. Built requests are written with the shared camelCase options and
 * inspected as JSON documents; responses are parsed from literals through Read. Several tests pin
 * builder defaults and presence flags, so changing a default or a setter changes what the service
 * receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using NationalInstruments.SystemsManagementService.Model.API.Amqp;
using Xunit;

namespace NationalInstruments.SystemsManagementService.Model.API.Tests
{
    public class RestModelTests
    {
        /// <summary>
        /// Web defaults give camelCase names and case-insensitive reading; names declared
        /// explicitly on a model still override the camelCase policy.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        private static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, Web);

        [Fact]
        public void RegisterSystemsBodyHoldsBothSystemsAndKeepsWhatWasBuilt()
        {
            // The second system gives only an address, so the builder fills in its user and
            // password; the asserts below expect admin and an empty string.
            var builder = new RegisterSystemsRequest.Builder()
                .WithCredentials("10.1.1.1", "rig-1", "operator", "pw")
                .AndCredentials("10.1.1.2")
                .WithWorkspaces(new[] { "ws-a", "ws-b" })
                .WithActivate(true);
            var request = builder.Build();
            // Calls on the builder after Build must not reach the request already built: the body
            // below still holds two systems and only the first two workspaces.
            builder.AndCredentials("10.1.1.3").WithWorkspace("ws-c");

            using var body = JsonDocument.Parse(JsonSerializer.Serialize(request, Web));
            var systems = body.RootElement.GetProperty("systemsCredentials");
            Assert.Equal(2, systems.GetArrayLength());
            Assert.Equal("rig-1", systems[0].GetProperty("hostname").GetString());
            Assert.Equal("operator", systems[0].GetProperty("username").GetString());
            Assert.Equal("pw", systems[0].GetProperty("password").GetString());
            Assert.Equal("10.1.1.2", systems[1].GetProperty("ipAddress").GetString());
            Assert.Equal("admin", systems[1].GetProperty("username").GetString());
            Assert.Equal("", systems[1].GetProperty("password").GetString());
            Assert.Equal(new[] { "ws-a", "ws-b" }, body.RootElement.GetProperty("workspaces").EnumerateArray().Select(w => w.GetString()));
            Assert.True(body.RootElement.GetProperty("activate").GetBoolean());
        }

        [Fact]
        public void ObtainSystemsInfoFindsTheResultOfTheHostAskedAbout()
        {
            // This builder returns a plain list of credentials in call order. For a system given
            // without user or password, the user defaults to admin but the password stays null,
            // unlike the empty string from the register builder.
            var credentials = new ObtainSystemsInfoRequestBuilder()
                .WithCredentials("10.1.1.1", "rig-1")
                .AndCredentials("10.1.1.2", "rig-2", "root", "pw")
                .Build();
            Assert.Equal(new[] { "10.1.1.1", "10.1.1.2" }, credentials.Select(c => c.IpAddress));
            Assert.Equal("admin", credentials[0].Username);
            Assert.Null(credentials[0].Password);

            var responses = Read<List<ObtainSystemsInfoResponse>>(@"[
                {""request"": {""hostname"": ""rig-1"", ""ipAddress"": ""10.1.1.1""}, ""result"": {""minionId"": ""m-1"", ""lastUpdatedTimestamp"": ""2026-01-02T03:04:05Z""}, ""statusCode"": ""200""},
                {""request"": {""hostname"": ""rig-2"", ""ipAddress"": ""10.1.1.2""}, ""result"": {""minionId"": ""m-2"", ""lastUpdatedTimestamp"": ""2026-01-02T03:04:05Z""}, ""statusCode"": ""200""}]");
            // The lookup relies on value equality of hostname and address, not on the same
            // instance. Single throws if no entry or more than one entry matches.
            var asked = new ObtainSystemsInfoResponseRequest { Hostname = credentials[1].Hostname, IpAddress = credentials[1].IpAddress };
            var found = responses.Single(r => r.Request.Equals(asked));
            Assert.Equal("m-2", found.Result.MinionId);

            // SystemInfo compares by value, timestamp included, and equal values must give equal
            // hash codes. The Z timestamp that was read must carry the same ticks as this UTC
            // time, and moving it by one second breaks equality.
            var copy = new SystemInfo { MinionId = "m-2", LastUpdatedTimestamp = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc) };
            Assert.Equal(copy, found.Result);
            Assert.Equal(copy.GetHashCode(), found.Result.GetHashCode());
            copy.LastUpdatedTimestamp = copy.LastUpdatedTimestamp.AddSeconds(1);
            Assert.NotEqual(copy, found.Result);
        }

        [Fact]
        public void ManageKeysGivesEachActionItsOwnIdAndKeepsTheLastKeyRequest()
        {
            // Given only actions, the builder gives each one a freshly generated GUID text as its
            // id. Guid.Parse below throws on any id that is not one, failing the test.
            var actions = new ManageKeysRequest.Builder().WithKeyRequest(new[] { KeyAction.Accept, KeyAction.Reject }).WithIsAsync(true).Build();
            Assert.True(actions.IsAsync);
            Assert.Equal(new[] { KeyAction.Accept, KeyAction.Reject }, actions.KeyActions.Select(k => k.Action));
            Assert.All(actions.KeyActions, k => Guid.Parse(k.Id));
            Assert.NotEqual(actions.KeyActions[0].Id, actions.KeyActions[1].Id);

            // Given a minion id, that id is used in place of a generated one.
            var minion = new ManageKeysRequest.Builder().WithKeyRequest(KeyAction.Delete, "m-1").Build().KeyActions.Single();
            Assert.Equal("m-1", minion.Id);
            Assert.Equal(KeyAction.Delete, minion.Action);

            // A second WithKeyRequest replaces the first instead of adding to it, so only the
            // activate-accept entry with its key and workspace remains. IsAsync stays false when
            // never set.
            var replaced = new ManageKeysRequest.Builder()
                .WithKeyRequest(KeyAction.Accept)
                .WithKeyRequest(KeyAction.ActivateAccept, "m-2", "key-2", "ws-2")
                .Build();
            var only = Assert.Single(replaced.KeyActions);
            Assert.Equal(("m-2", KeyAction.ActivateAccept, "key-2", "ws-2"), (only.Id, only.Action, only.Key, only.Workspace));
            Assert.False(replaced.IsAsync);
            // An empty builder yields an empty list, not null, since Assert.Empty throws on null.
            Assert.Empty(new ManageKeysRequest.Builder().Build().KeyActions);
        }

        [Fact]
        public void RemoveSystemsTargetsEveryIdAndReadsTheFailedOnes()
        {
            // Each WithId appends one target in call order, and Force is on unless WithoutForce is
            // called.
            var forced = new RemoveSystemsRequestBuilder().WithId("m-1").WithId("m-2").Build();
            Assert.Equal(new[] { "m-1", "m-2" }, forced.Tgt);
            Assert.True(forced.Force);
            Assert.False(new RemoveSystemsRequestBuilder().WithId("m-1").WithoutForce().Build().Force);

            // Each failed entry pairs the id with an error object holding a name and a message.
            var response = Read<RemoveSystemsResponse>(@"{""jid"": ""j-1"", ""removedIds"": [""m-1"", ""m-2""],
                ""failedIds"": [{""id"": ""m-3"", ""error"": {""name"": ""NotFound"", ""message"": ""No such system.""}}]}");
            Assert.Equal(new[] { "m-1", "m-2" }, response.RemovedIds);
            var failed = Assert.Single(response.FailedIds);
            Assert.Equal(("m-3", "NotFound", "No such system."), (failed.Id, failed.Error.Name, failed.Error.Message));
        }

        [Fact]
        public void PatchTellsANullAliasFromOneNeverGiven()
        {
            // An explicit null alias counts as set while absent members stay unset, so a patch can
            // clear one field without touching the others. A setter that ignored nulls would lose
            // that difference.
            var patch = Read<SystemPatchRequest>(@"{""alias"": null}");
            Assert.True(patch.IsAliasSet);
            Assert.Null(patch.Alias);
            Assert.False(patch.IsKeywordsSet);
            Assert.False(patch.IsPropertiesSet);
            Assert.False(patch.IsWorkspaceSet);

            // A property with a null value is kept as its own key holding null.
            var built = new SystemPatchRequest.Builder()
                .WithKeywords(new[] { "k1", "k2" })
                .WithProperty("room", "101")
                .WithProperty("rack", null)
                .WithAlias("bench")
                .WithWorkspace("ws-1")
                .Build();
            Assert.Equal(new[] { "k1", "k2" }, built.Keywords);
            Assert.Equal(new Dictionary<string, string> { ["room"] = "101", ["rack"] = null }, built.Properties);
            Assert.Equal(("bench", "ws-1"), (built.Alias, built.Workspace));

            // Only the members given to the builder are flagged as set.
            var aliasOnly = new SystemPatchRequest.Builder().WithAlias("bench").Build();
            Assert.True(aliasOnly.IsAliasSet);
            Assert.False(aliasOnly.IsKeywordsSet);
            Assert.False(aliasOnly.IsPropertiesSet);
            Assert.False(aliasOnly.IsWorkspaceSet);
        }

        [Fact]
        public void UpdateSystemsGivesOneEntryASystemInOrder()
        {
            // WithSystemId opens an entry builder whose Build closes the entry and returns the
            // outer builder. Entries come out in call order, and the last Build makes the request.
            var request = new UpdateSystemsRequest.Builder()
                .WithSystemId("m-1").WithProperty("room", "101").Build()
                .WithSystemId("m-2").WithWorkspace("ws-2").Build()
                .Build();
            var entries = request.SystemsUpdateInformation;
            Assert.Equal(new[] { "m-1", "m-2" }, entries.Select(s => s.SystemId));
            Assert.Equal("101", entries[0].SystemMetadata.Properties["room"]);
            // The first entry never set a workspace, so its flag stays off. The second never set
            // properties yet gets an empty, non-null dictionary.
            Assert.False(entries[0].SystemMetadata.IsWorkspaceSet);
            Assert.Equal("ws-2", entries[1].SystemMetadata.Workspace);
            Assert.Empty(entries[1].SystemMetadata.Properties);

            // A null inside properties still marks the properties as set, while the absent
            // workspace stays unset.
            var metadata = Read<SystemMetadata>(@"{""properties"": {""room"": ""101"", ""rack"": null}}");
            Assert.False(metadata.IsWorkspaceSet);
            Assert.True(metadata.IsPropertiesSet);
        }

        [Fact]
        public void SystemsQueryKeepsPascalCaseNamesAndANullTakeMeans1000()
        {
            var query = new GetSystemsByQueryRequestBuilder()
                .WithFilter("connected == true").WithOrderBy("id").WithProjection("new(id)").WithSkip(20).WithTake(50)
                .Build();
            // The outer requestData key follows the camelCase policy, but the inner keys stay
            // PascalCase, which only names declared on the query data keep.
            using var body = JsonDocument.Parse(JsonSerializer.Serialize(query, Web));
            var data = body.RootElement.GetProperty("requestData");
            Assert.Equal(20, data.GetProperty("Skip").GetInt64());
            Assert.Equal(50, data.GetProperty("Take").GetInt64());
            Assert.Equal("connected == true", data.GetProperty("Filter").GetString());
            Assert.Equal("id", data.GetProperty("OrderBy").GetString());
            Assert.Equal("new(id)", data.GetProperty("Projection").GetString());

            // Unset, Skip is 0 and Take is 1000. An explicit null Take read from JSON also becomes
            // 1000, for both the query data and the jobs request.
            var defaults = new GetSystemsByQueryRequestBuilder().Build().RequestData;
            Assert.Equal(0, defaults.Skip);
            Assert.Equal(1000, defaults.Take);
            Assert.Equal(1000, Read<QueryRequestData>(@"{""Take"": null}").Take);
            Assert.Equal(1000, Read<GetJobsRequest>(@"{""skip"": 5, ""take"": null}").Take);
        }

        [Fact]
        public void JobsAreReadWithTheirConfigResultAndState()
        {
            // A state of -1 must read as JobState.Failed; config and result lists keep their JSON
            // order.
            var job = Read<Job>(@"{""jid"": ""j-1"", ""id"": ""m-1"", ""state"": -1, ""createdTimestamp"": ""2026-01-02T03:04:05Z"",
                ""config"": {""user"": ""operator"", ""tgt"": [""m-1"", ""m-2""], ""fun"": [""cmd.run"", ""test.ping""], ""arg"": [""ls""]},
                ""result"": {""retcode"": [1, 0], ""return"": [""denied"", ""ok""], ""success"": [false, true]}}");
            Assert.Equal(JobState.Failed, job.State);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), job.CreatedTimestamp);
            Assert.Equal(new[] { "m-1", "m-2" }, job.Config.Tgt);
            Assert.Equal(new[] { "cmd.run", "test.ping" }, job.Config.Fun);
            Assert.Equal(new[] { 1, 0 }, job.Result.Retcode);
            Assert.Equal(new[] { "denied", "ok" }, job.Result.Return);
            Assert.Equal(new[] { false, true }, job.Result.Success);

            // Arg holds one argument list per function, here with one and zero entries. Metadata
            // values are read into an object dictionary as JsonElement, which the cast below
            // relies on.
            var create = Read<CreateJobRequest>(@"{""userName"": ""operator"", ""tgt"": [""m-1"", ""m-2""], ""fun"": [""cmd.run"", ""test.ping""],
                ""arg"": [[""ls""], []], ""metadata"": {""queued"": true}}");
            Assert.Equal(new[] { "m-1", "m-2" }, create.Tgt);
            Assert.Equal(new[] { 1, 0 }, create.Arg.Select(a => a.Count));
            Assert.True(((JsonElement)create.Metadata["queued"]).GetBoolean());
        }

        [Fact]
        public void DisplayNameIsTheIpAddressOrElseTheHostname()
        {
            // ToString shows the address and falls back to the hostname when the address is empty.
            Assert.Equal("10.1.1.1", new SystemCredentials { IpAddress = "10.1.1.1", Hostname = "rig-1" }.ToString());
            Assert.Equal("rig-1", new SystemCredentials { IpAddress = "", Hostname = "rig-1" }.ToString());
        }

        [Fact]
        public void GroupsReportsAndSummariesAreRead()
        {
            var groups = Read<CreateGroupsResponse>(@"{""groups"": [{""gid"": ""g-1"", ""name"": ""lab""}, {""gid"": ""g-2"", ""name"": ""line""}]}");
            Assert.Equal(new[] { "lab", "line" }, groups.Groups.Select(g => g.Name));
            // Report type 1 must read as ReportType.Hardware.
            var report = Read<SystemsReportRequest>(@"{""type"": 1, ""filter"": ""connected == true""}");
            Assert.Equal((ReportType.Hardware, "connected == true"), (report.Type, report.Filter));
            var summary = Read<SystemsSummaryResponse>(@"{""connectedCount"": 3, ""disconnectedCount"": 2}");
            Assert.Equal((3, 2), (summary.ConnectedCount, summary.DisconnectedCount));
        }
    }
}
