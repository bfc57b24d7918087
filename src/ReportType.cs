using System.Runtime.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
  /// <summary>
  ///   List of available report types
  /// </summary>
  public enum ReportType
  {
    /// <summary>
    /// Report on the software of the system
    /// </summary>
    [EnumMember(Value = "SOFTWARE")]
    Software,

    /// <summary>
    /// Report on the hardware of the system
    /// </summary>
    [EnumMember(Value = "HARDWARE")]
    Hardware
  } // ReportType
}
