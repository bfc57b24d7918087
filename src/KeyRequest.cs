using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for List Systems Keys request body.
    /// </summary>
    public class KeyRequest
    {
        /// <summary>
        /// Target minion ID.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Perform this action with the key specified by this request
        /// </summary>
        public KeyAction Action { get; set; }

        /// <summary>
        /// Key information to adjust your key state.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Workspace id passed with the key action; only the four-argument builder overload sets
        /// it.
        /// </summary>
        public string Workspace { get; set; }
    }
}
