using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Representation of PATCH systems request.
    /// </summary>
    public class SystemPatchRequest
    {
        /// <summary>
        /// Backing fields. Each setter also records that a value was given, so a patch can separate
        /// "leave unchanged" from "set to null".
        /// </summary>
        private List<string> _keywords;
        private Dictionary<string, string> _properties;
        private string _alias;
        private string _workspace;

        /// <summary>
        /// True once Keywords has been assigned, with null included. It is not written to the JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsKeywordsSet { get; private set; }
        /// <summary>User defined keywords</summary>
        public List<string> Keywords
        {
            get => _keywords;
            // Assigning any value, null included, marks keywords as present in the patch.
            set
            {
                _keywords = value;
                IsKeywordsSet = true;
            }
        }

        /// <summary>
        /// True once Properties has been assigned. It is not written to the JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsPropertiesSet { get; private set; }
        /// <summary>User defined properties. Null values are removed on update.</summary>
        public Dictionary<string, string> Properties
        {
            get => _properties;
            set
            {
                _properties = value;
                IsPropertiesSet = true;
            }
        }

        /// <summary>
        /// True once Alias has been assigned, with null included, so a null alias can still be part
        /// of the patch.
        /// </summary>
        [JsonIgnore]
        public bool IsAliasSet { get; private set; }
        /// <summary>Custom identifier that is created by and visible to the user.</summary>
        public string Alias
        {
            get => _alias;
            set
            {
                _alias = value;
                IsAliasSet = true;
            }
        }

        /// <summary>
        /// True once Workspace has been assigned. It is not written to the JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsWorkspaceSet { get; private set; }
        /// <summary>The ID of the workspace the job is associated with.</summary>
        public string Workspace
        {
            get => _workspace;
            set
            {
                _workspace = value;
                IsWorkspaceSet = true;
            }
        }

        /// <summary>
        /// Fluent builder for SystemPatchRequest. Build assigns only the fields given to the
        /// builder, so the Is*Set flags stay false for the others.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Applies string values as user defined keywords.
            /// </summary>
            /// <param name="keywords">string list to apply as keywords</param>
            /// <returns>The builder</returns>
            public Builder WithKeywords(IEnumerable<string> keywords)
            {
                // Copies the keywords. Null stays null, and the patch still counts the keywords as
                // set.
                _keywords = keywords?.ToList();
                _isKeywordsSet = true;
                return this;
            }

            /// <summary>
            /// Applies key value as user defined property. String values are expected.
            /// </summary>
            /// <param name="key">name of the property</param>
            /// <param name="value">value of the property</param>
            /// <returns>The builder</returns>
            public Builder WithProperty(string key, string value)
            {
                // Dictionary.Add throws on a duplicate or null key. A null value is allowed and,
                // per the property docs, removes that property.
                _properties.Add(key, value);
                return this;
            }

            /// <summary>
            /// Applies an alias - custom identifier - for the system.
            /// </summary>
            /// <param name="alias">Name of the alias</param>
            /// <returns>The builder</returns>
            public Builder WithAlias(string alias)
            {
                _alias = alias;
                _isAliasSet = true;
                return this;
            }

            /// <summary>
            /// Sets the workspace for the system.
            /// </summary>
            /// <param name="workspace">Workspace name</param>
            /// <returns>The builder</returns>
            public Builder WithWorkspace(string workspace)
            {
                _workspace = workspace;
                _isWorkspaceSet = true;
                return this;
            }

            /// <summary>
            /// Creates a request instance with the set properties.
            /// </summary>
            public SystemPatchRequest Build()
            {
                // Passes the builder's own dictionary, once it holds a property, without copying
                // it, so later WithProperty calls change a request that was already built.
                var request = new SystemPatchRequest();
                if (_isAliasSet) request.Alias = _alias;
                if (_isKeywordsSet) request.Keywords = _keywords;
                if (_properties.Count > 0) request.Properties = _properties;
                if (_isWorkspaceSet) request.Workspace = _workspace;
                return request;
            }

            private List<string> _keywords;
            /// <summary>
            /// Starts empty so WithProperty can add without a null check.
            /// </summary>
            private Dictionary<string, string> _properties = new Dictionary<string, string>();
            private string _alias;
            private string _workspace;
            private bool _isKeywordsSet;
            private bool _isAliasSet;
            private bool _isWorkspaceSet;
        }
    }
}
