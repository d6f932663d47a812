/*
 * Title, detail text and image resource name shown to the user for one connection state.
 */
namespace ZALMEDEX.Mobile.DeviceConnector.Models
{
    public sealed class ConnectionInstructions
    {
        public string InstructionTitle { get; set; }
        public string InstructionDetail { get; set; }
        public string InstructionImageResourceName { get; set; }
    }
}
