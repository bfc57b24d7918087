using System.Runtime.Serialization;

namespace NationalInstruments.SystemsManagementService.Model.API
{
  /// <summary>
  ///   List of possible key actions
  /// </summary>
  public enum KeyAction
  {
    /// <summary>
    /// The minion's key is accepted
    /// </summary>
    [EnumMember(Value = "ACCEPT")]
    Accept,

    /// <summary>
    /// The minion's key is rejected
    /// </summary>
    [EnumMember(Value = "REJECT")]
    Reject,

    /// <summary>
    /// The minion's key is deleted
    /// </summary>
    [EnumMember(Value = "DELETE")]
    Delete,

    /// <summary>
    /// The minion's key is activated and accepted
    /// </summary>
    [EnumMember(Value = "ACTIVATE_ACCEPT")]
    ActivateAccept
  }
}
