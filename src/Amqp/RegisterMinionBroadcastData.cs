/*
 * Carries the host and login details that a new minion uses to register. The data is immutable and
 * compared by value.
 */
using System;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API.Amqp
{
    /// <summary>
    /// Model/JSON representation of the data needed for new minions to attempt to register
    /// </summary>
    public class RegisterMinionBroadcastData: IEquatable<RegisterMinionBroadcastData>
    {
        /// <summary>
        /// This constructor is the only place the four values are set, because every property is
        /// get-only.
        /// </summary>
        public RegisterMinionBroadcastData(string hostname, string ipAddress, string username, string password)
        {
            Hostname = hostname;
            IpAddress = ipAddress;
            Username = username;
            Password = password;
        }

        public string Hostname { get; }

        [JsonPropertyName("ip_address")]
        public string IpAddress { get; }

        public string Username { get; }

        public string Password { get; }

        /// <summary>
        /// Any object that is not a RegisterMinionBroadcastData, null included, becomes null
        /// through `as`, so the result is false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as RegisterMinionBroadcastData);
        }

        /// <summary>
        /// Equality compares all four fields with ordinal string equality, including Password, and
        /// two null fields count as equal.
        /// </summary>
        public bool Equals(RegisterMinionBroadcastData other)
        {
            return other is not null &&
                   Hostname == other.Hostname &&
                   IpAddress == other.IpAddress &&
                   Username == other.Username &&
                   Password == other.Password;
        }

        /// <summary>
        /// The hash combines the same four fields that Equals compares, so equal instances hash
        /// alike and work in sets or as dictionary keys.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Hostname, IpAddress, Username, Password);
        }
    }
}
