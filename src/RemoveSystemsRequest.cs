using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the remove systems request.
    /// </summary>
    public class RemoveSystemsRequest
    {
        /// <summary>
        /// Target minion IDs.
        /// </summary>
        public List<string> Tgt { get; set; }

        /// <summary>
        /// This attribute only describes the default. A deserialized request without a force value
        /// still gets false; the builder is what sets true.
        /// </summary>
        [DefaultValue(true)]
        public bool Force { get; set; }
    }
}
