using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Model/JSON representation of systems credentials.
    /// </summary>
    public class SystemCredentials
    {
        /// <summary>
        /// System name.
        /// </summary>
        public string Hostname { get; set; }

        /// <summary>
        /// IP address.
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// The password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// The username.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Name used for logging and display: the IP address when present, else the hostname. If
        /// both are empty, the result is the hostname, which may be null.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(IpAddress) ? Hostname : IpAddress;
        }
    }
}
