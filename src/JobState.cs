using System.Runtime.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
  /// <summary>
  /// Possible states of a job
  /// </summary>
  public enum JobState
  {
    /// <summary>
    /// Job as canceled before being fully run by a minion
    /// </summary>
    [EnumMember(Value = "CANCELED")]
    Canceled = -2,

    /// <summary>
    /// Job fully executed but minion reported failue
    /// </summary>
    [EnumMember(Value = "FAILED")]
    Failed = -1,

    /// <summary>
    /// Job fully executed and minion reported success
    /// </summary>
    [EnumMember(Value = "SUCCEEDED")]
    Succeeded = 0,

    /// <summary>
    /// Job not yet scheduled (reserved for future use)
    /// </summary>
    [EnumMember(Value = "OUTOFQUEUE")]
    OutOfQueue = 1,

    /// <summary>
    /// Job not yet scheduled but in queue (reserved for future use)
    /// </summary>
    [EnumMember(Value = "INQUEUE")]
    InQueue = 2,

    /// <summary>
    /// Job is currently running on minion
    /// </summary>
    [EnumMember(Value = "INPROGRESS")]
    InProgress = 3
  }
}
