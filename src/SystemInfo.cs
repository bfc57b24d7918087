/*
 * Describes a discovered system with the same fields as DiscoveredSystemData, but without JSON
 * name attributes. It gives value equality over every field, so identical reports compare and hash
 * the same. The fields use the C# property names.
 */
using System;
using System.Text.Json.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Discovered systems information
    /// </summary>
    public class SystemInfo : IEquatable<SystemInfo>
    {
        public string Comments { get; set; }

        public string CpuArch { get; set; }

        public string DeviceClass { get; set; }

        public string Hostname { get; set; }

        public string IpAddress { get; set; }

        /// <summary>
        /// This field takes part in equality, so two reports that differ only in update time are
        /// not equal.
        /// </summary>
        public DateTime LastUpdatedTimestamp { get; set; }

        public string Master { get; set; }

        public string MinionId { get; set; }

        public string ModelName { get; set; }

        public string ModelNumber { get; set; }

        public string OsFamily { get; set; }

        public string OsRelease { get; set; }

        public string SerialNumber { get; set; }

        public string VendorName { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Any argument that is null or of another type is turned into null by `as`, and the typed
        /// Equals then returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as SystemInfo);
        }

        /// <summary>
        /// Equality compares all fifteen properties. Strings compare ordinally, null equals null,
        /// and DateTime compares by ticks without regard to Kind.
        /// </summary>
        public bool Equals(SystemInfo other)
        {
            return other is not null &&
                   Comments == other.Comments &&
                   CpuArch == other.CpuArch &&
                   DeviceClass == other.DeviceClass &&
                   Hostname == other.Hostname &&
                   IpAddress == other.IpAddress &&
                   LastUpdatedTimestamp == other.LastUpdatedTimestamp &&
                   Master == other.Master &&
                   MinionId == other.MinionId &&
                   ModelName == other.ModelName &&
                   ModelNumber == other.ModelNumber &&
                   OsFamily == other.OsFamily &&
                   OsRelease == other.OsRelease &&
                   SerialNumber == other.SerialNumber &&
                   VendorName == other.VendorName &&
                   Version == other.Version;
        }

        /// <summary>
        /// A HashCode instance is used because HashCode.Combine accepts at most eight values and
        /// there are fifteen fields. Each field that Equals compares is added, so equal objects
        /// give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = new HashCode();
            hashCode.Add(Comments);
            hashCode.Add(CpuArch);
            hashCode.Add(DeviceClass);
            hashCode.Add(Hostname);
            hashCode.Add(IpAddress);
            hashCode.Add(LastUpdatedTimestamp);
            hashCode.Add(Master);
            hashCode.Add(MinionId);
            hashCode.Add(ModelName);
            hashCode.Add(ModelNumber);
            hashCode.Add(OsFamily);
            hashCode.Add(OsRelease);
            hashCode.Add(SerialNumber);
            hashCode.Add(VendorName);
            hashCode.Add(Version);
            return hashCode.ToHashCode();
        }
    }
}
