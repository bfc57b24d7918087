using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Builds a request for obtaining the discovered systems information.
    /// </summary>
    public class ObtainSystemsInfoRequestBuilder
    {
        /// <summary>
        /// Null until WithCredentials is called. AndCredentials must come after a WithCredentials
        /// call with a non-null argument, or it throws a NullReferenceException.
        /// </summary>
        private List<SystemCredentials> _credentials;

        /// <summary>
        /// Sets the request credentials.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="hostname"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>The builder</returns>
        public ObtainSystemsInfoRequestBuilder WithCredentials(string ipAddress, string hostname = null,
            string username = "admin", string password = null)
        {
            // Username defaults to "admin" and password to null here. The register builder
            // defaults the password to the empty string instead.
            return WithCredentials(new[] { new SystemCredentials { IpAddress = ipAddress, Hostname = hostname, Username = username, Password = password } });
        }

        /// <summary>
        /// Adds credentials to a request.
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="hostname"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns>The builder</returns>
        public ObtainSystemsInfoRequestBuilder AndCredentials(string ipAddress, string hostname = null,
            string username = "admin", string password = null)
        {
            // Appends to the list made by WithCredentials; it does not start a new one.
            _credentials.Add(new SystemCredentials { IpAddress = ipAddress, Hostname = hostname, Username = username, Password = password });
            return this;
        }

        /// <summary>
        /// Sets the request credentials.
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns>The builder</returns>
        public ObtainSystemsInfoRequestBuilder WithCredentials(IEnumerable<SystemCredentials> credentials)
        {
            // Copies the input so later Add calls do not change the caller's collection. A null
            // input leaves the list null.
            _credentials = credentials?.ToList();
            return this;
        }

        /// <summary>
        /// Creates a request instance with the set properties.
        /// </summary>
        public List<SystemCredentials> Build()
        {
            // Returns the builder's own list, not a copy, so later AndCredentials calls on this
            // builder also change the returned list.
            return _credentials;
        }
    }
}
