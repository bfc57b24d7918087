namespace NationalInstruments.SystemsManagementService.Model.API
{
    /// <summary>
    /// Holds data about a pair of systemId and groupId.
    /// </summary>
    public class SystemGroupPair
    {
        /// <summary>
        /// Id of the system.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Id of the group.
        /// </summary>
        public string Gid { get; set; }
    }
}
