using System.Text.Json.Serialization;
using NationalInstruments.SystemLink;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation for the get systems by query request to the NIMS/minions.
    /// </summary>
    public class GetSystemsByQueryRequestBuilder
    {
        /// <summary>
        /// Defaults match QueryRequestData: skip 0 and take 1000.
        /// </summary>
        private long _skip = QueryRequestData.DefaultSkip;

        /// <summary>
        /// Not clamped here, so the builder can pass on a take above 1000.
        /// </summary>
        private long _take = QueryRequestData.MaxTake;

        private string _filter;

        private string _orderBy;

        private string _projection;

        /// <summary>
        /// Adds filter to the query. In the format of Odata query.
        /// </summary>
        public GetSystemsByQueryRequestBuilder WithFilter(string filter)
        {
            _filter = filter;
            return this;
        }

        /// <summary>
        /// Adds orderBy to the query. In the format of Odata query.
        /// </summary>
        public GetSystemsByQueryRequestBuilder WithOrderBy(string orderBy)
        {
            _orderBy = orderBy;
            return this;
        }

        /// <summary>
        /// Adds projection to the query. In the format of Odata query.
        /// </summary>
        public GetSystemsByQueryRequestBuilder WithProjection(string projection)
        {
            _projection = projection;
            return this;
        }

        /// <summary>
        /// Skip the requested number of entries. By default, this will be 0.
        /// </summary>
        public GetSystemsByQueryRequestBuilder WithSkip(long skip)
        {
            _skip = skip;
            return this;
        }

        /// <summary>
        /// Take the requested number of entries. By default, this will be 1000.
        /// </summary>
        public GetSystemsByQueryRequestBuilder WithTake(long take)
        {
            // The value is stored as given, and negative values are not rejected.
            _take = take;
            return this;
        }

        /// <summary>
        /// Always makes a new request. Unset strings stay null.
        /// </summary>
        public GetSystemsByQueryRequest Build()
        {
            return new GetSystemsByQueryRequest()
            {
                RequestData = new QueryRequestData()
                {
                    Filter = _filter,
                    OrderBy = _orderBy,
                    Projection = _projection,
                    Skip = _skip,
                    Take = _take
                }
            };
        }
    }
}
