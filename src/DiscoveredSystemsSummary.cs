/*
 * Holds a single count of discovered systems.
 */
namespace NationalInstruments.SystemsManagementService.Model.API
{
    public class DiscoveredSystemsSummary
    {
        public long DiscoveredCount { get; set; }
    }
}
