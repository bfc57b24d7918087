/*
 * Collects target IDs and a force flag into a RemoveSystemsRequest.
 */
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    public class RemoveSystemsRequestBuilder
    {
        public RemoveSystemsRequestBuilder WithId(string id)
        {
            // This throws NullReferenceException if an earlier WithTgt(null) left the list null.
            _tgt.Add(id);
            return this;
        }

        public RemoveSystemsRequestBuilder WithTgt(IEnumerable<string> tgt)
        {
            // This replaces any IDs added earlier through WithId with a copy of the new sequence.
            _tgt = tgt?.ToList();
            return this;
        }

        public RemoveSystemsRequestBuilder WithoutForce()
        {
            _force = false;
            return this;
        }

        /// <summary>
        /// Force stays true unless WithoutForce is called.
        /// </summary>
        private bool _force = true;
        private List<string> _tgt = new List<string>();

        /// <summary>
        /// Creates a request instance with the set properties.
        /// </summary>
        public RemoveSystemsRequest Build()
        {
            // The builder's own list is passed without a copy, so later WithId calls also change a
            // request that was already built.
            return new RemoveSystemsRequest
            {
                Tgt = _tgt,
                Force = _force
            };
        }
    }
}
