/*
 * Returns a systems query result as a count plus untyped data items.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Representation of Systems Query Response.
    /// </summary>
    public class SystemsResponse : BaseResponse
    {
        /// <summary>
        /// The count is stored apart from Data, not computed from it.
        /// </summary>
        public long Count { get; set; }

        /// <summary>
        /// The items are untyped objects, so readers must convert each one themselves.
        /// </summary>
        public IEnumerable<object> Data { get; set; }
    }
}
