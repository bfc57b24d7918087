using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation for the register systems request.
    /// </summary>
    public class RegisterSystemsRequest
    {
        /// <summary>
        /// Credentials for each system to register.
        /// </summary>
        public List<SystemCredentials> SystemsCredentials { get; set; }

        /// <summary>
        /// Activate flag sent with the registration.
        /// </summary>
        public bool Activate { get; set; }

        /// <summary>
        /// Workspace ids for the systems being registered.
        /// </summary>
        public List<string> Workspaces { get; set; }

        /// <summary>
        /// Fluent builder for RegisterSystemsRequest. The With methods replace the earlier value;
        /// AndCredentials appends.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Adds a system credentials to a request.
            /// </summary>
            /// <param name="ipAddress"></param>
            /// <param name="hostname"></param>
            /// <param name="username"></param>
            /// <param name="password"></param>
            /// <returns>The builder</returns>
            public Builder WithCredentials(string ipAddress, string hostname = null, string username = "admin", string password = "")
            {
                // Username defaults to "admin" and password to the empty string.
                return WithCredentials(new[] { new SystemCredentials { IpAddress = ipAddress, Hostname = hostname, Username = username, Password = password } });
            }

            /// <summary>
            /// Adds systems credentials and appends to the existing list in the request provided.
            /// </summary>
            /// <param name="ipAddress"></param>
            /// <param name="hostname"></param>
            /// <param name="username"></param>
            /// <param name="password"></param>
            /// <returns>The builder</returns>
            public Builder AndCredentials(string ipAddress, string hostname = null, string username = "admin", string password = "")
            {
                // Needs an earlier WithCredentials call, because the list is null until then and
                // Add would throw.
                _credentials.Add(new SystemCredentials { IpAddress = ipAddress, Hostname = hostname, Username = username, Password = password });
                return this;
            }

            /// <summary>
            /// Adds the workspace to the request.
            /// </summary>
            /// <param name="workspace">Workspace id</param>
            /// <returns>The builder</returns>
            public Builder WithWorkspace(string workspace)
            {
                // Replaces any earlier workspaces with this one.
                return WithWorkspaces(new string[] { workspace });
            }

            /// <summary>
            /// Adds systems credentials to a request.
            /// </summary>
            /// <param name="credentials"></param>
            /// <returns>The builder</returns>
            public Builder WithCredentials(IEnumerable<SystemCredentials> credentials)
            {
                // Throws on null, unlike the nullable copies in Build.
                _credentials = credentials.ToList();
                return this;
            }

            /// <summary>
            /// Adds workspaces to a request.
            /// </summary>
            /// <param name="workspaces">space separated workspace identifiers</param>
            /// <returns>The builder</returns>
            public Builder WithWorkspaces(IEnumerable<string> workspaces)
            {
                // Throws on null. The list holds separate elements, not one string split on
                // spaces.
                _workspaces = workspaces.ToList();
                return this;
            }

            /// <summary>
            /// Activate is false unless this is called.
            /// </summary>
            public Builder WithActivate(bool activate)
            {
                _activate = activate;
                return this;
            }

            /// <summary>
            /// Creates a request instance with the set properties.
            /// </summary>
            public RegisterSystemsRequest Build()
            {
                // Copies both lists, so later builder calls do not change a request that was
                // already built. Lists never set stay null.
                return new RegisterSystemsRequest
                {
                    SystemsCredentials = _credentials?.ToList(),
                    Workspaces = _workspaces?.ToList(),
                    Activate = _activate,
                };
            }

            /// <summary>
            /// False by default.
            /// </summary>
            private bool _activate;

            /// <summary>
            /// Null until WithCredentials is called.
            /// </summary>
            private List<SystemCredentials> _credentials;

            /// <summary>
            /// Null until a workspace method is called.
            /// </summary>
            private List<string> _workspaces;
        }
    }
}
