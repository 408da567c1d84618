namespace RoverBTUSW.Utilities
{
    /// <summary>
    /// What the update needs to know of the connected Rover BT.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// The serial port the Rover is attached to, for example "COM5".
        /// </summary>
        public string COMport { get; set; }
    }
}
