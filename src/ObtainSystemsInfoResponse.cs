/*
 * Wraps one system's info result together with the host it was requested for and a status code.
 * The host pair is compared by value.
 */
using System;
using System.Text.Json.Serialization;
using NationalInstruments.SystemLink.ServiceBase;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Discovered systems information response
    /// </summary>
    public class ObtainSystemsInfoResponse : BaseResponse
    {
        public ObtainSystemsInfoResponseRequest Request { get; set; }

        public SystemInfo Result { get; set; }

        /// <summary>
        /// The status code is a string here, while GetSystemInfoResponse stores it as an int.
        /// </summary>
        public string StatusCode { get; set; }
    }

    /// <summary>
    /// Host information.
    /// </summary>
    public class ObtainSystemsInfoResponseRequest : IEquatable<ObtainSystemsInfoResponseRequest>
    {
        /// <summary>
        /// System name.
        /// </summary>
        public string Hostname { get; set; }

        /// <summary>
        /// IP address.
        /// </summary>
        public string IpAddress { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as ObtainSystemsInfoResponseRequest);
        }

        /// <summary>
        /// Equality uses only Hostname and IpAddress, and a pair where both sides are null counts
        /// as equal.
        /// </summary>
        public bool Equals(ObtainSystemsInfoResponseRequest other)
        {
            return other is not null &&
                   Hostname == other.Hostname &&
                   IpAddress == other.IpAddress;
        }

        /// <summary>
        /// The hash uses the same two fields as Equals, so it stays consistent with it.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Hostname, IpAddress);
        }
    }
}
