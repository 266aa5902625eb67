namespace SeldeVo
{
    /// <summary>
    /// Device types shared by the communication layer.
    /// </summary>
    public class WDevice
    {
        /// <summary>
        /// The kind of memory a DeviceMemory region is
        /// </summary>
        public enum MemType
        {
            Ram,
            Eeprom,
            Flash
        }
    }
}
