using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for Manage Keys request body.
    /// </summary>
    public class ManageKeysRequest
    {
        /// <summary>
        /// Run action asynchronously.
        /// </summary>
        public bool IsAsync { get; set; }

        /// <summary>
        /// The minimum key information set required to perform the key management action.
        /// </summary>
        public List<KeyRequest> KeyActions { get; set; }

        /// <summary>
        /// Fluent builder for ManageKeysRequest. Each WithKeyRequest call replaces the key list set
        /// before it; the calls do not append to it.
        /// </summary>
        public class Builder
        {
            public Builder WithKeyRequest(KeyAction keyAction)
            {
                // A single action becomes a one-element list and gets a random id, as in the
                // overload that takes a list of actions.
                return WithKeyRequest(new[] { keyAction });
            }

            // This method is used for the fingerprint (key) acceptance if primary minion is approved.
            public Builder WithKeyRequest(KeyAction keyAction, string minionId)
            {
                // Id is the minion id given, and Key and Workspace stay null.
                return WithKeyRequest(new[] { new KeyRequest { Action = keyAction, Id = minionId } });
            }

            // This method is used for the fingerprint (key) acceptance if primary minion is approved.
            public Builder WithKeyRequest(KeyAction keyAction, string minionId, string key, string workspaceId)
            {
                // Sets every field, for the case where the key and workspace are already known.
                return WithKeyRequest(new[] { new KeyRequest { Action = keyAction, Id = minionId, Key = key, Workspace = workspaceId } });
            }

            public Builder WithKeyRequest(IEnumerable<KeyAction> keyActions)
            {
                // Each action gets a fresh random GUID as its id. The Select is deferred, so the
                // GUIDs are made only when Build calls ToList, and each Build call makes new ones.
                var keyRequests = keyActions.Select(t => new KeyRequest { Action = t, Id = Guid.NewGuid().ToString() });
                return WithKeyRequest(keyRequests);
            }

            /// <summary>
            /// Stores the sequence without copying it; Build materializes it later.
            /// </summary>
            public Builder WithKeyRequest(IEnumerable<KeyRequest> keyRequests)
            {
                _keyRequests = keyRequests;
                return this;
            }

            /// <summary>
            /// Defaults to false if never called.
            /// </summary>
            public Builder WithIsAsync(bool isAsync)
            {
                _isAsync = isAsync;
                return this;
            }

            private bool _isAsync;

            /// <summary>
            /// Starts empty, so Build without any key request yields an empty KeyActions list, not
            /// null.
            /// </summary>
            private IEnumerable<KeyRequest> _keyRequests = new List<KeyRequest>();

            /// <summary>
            /// Makes a new list on each call, so requests built from one builder do not share a
            /// KeyActions list.
            /// </summary>
            public ManageKeysRequest Build()
            {
                return new ManageKeysRequest
                {
                    IsAsync = _isAsync,
                    KeyActions = _keyRequests.ToList()
                };
            }
        }
    }
}
