/*
 * Keeps one 32-bit word per EEPROM address in a 31-entry array. Words are written only through the
 * byte indexer and read back through it or through one read-only property per address. Every word
 * is zero until a read answer for its address is stored, and a stored word is the latest answer,
 * not a fresh read from the device.
 */
namespace EVAL_ADA4558_Library.Models
{
    /// <summary>
    /// The last word read from each EEPROM address 0x00 to 0x1E, kept by address. The receive
    /// side stores each read answer here (DiagFrame.Receive), and EEPROM_Read in the form takes
    /// the word for its address.
    /// </summary>
    public class EEPROM
    {
        /// <summary>
        /// The 0x1F entries hold addresses 0x00 to 0x1E, so any address from 0x1F up makes the
        /// indexer throw IndexOutOfRangeException, including the address byte of a read answer
        /// passed on by DiagFrame.Receive.
        /// </summary>
        private readonly uint[] words = new uint[0x1F];

        /// <summary>
        /// The word stored for one address, 0x00 to 0x1E.
        /// </summary>
        public uint this[byte address]
        {
            get { return words[address]; }
            // A later answer for the same address overwrites the earlier word, and nothing keeps
            // older values.
            set { words[address] = value; }
        }

        /// <summary>
        /// Each property reads the array slot matching its name, 0x00 through 0x1E, and none of
        /// them writes, so a new value comes only through the indexer.
        /// </summary>
        public uint EEPROM_ADDRESS_0x00 { get { return words[0x00]; } }
        public uint EEPROM_ADDRESS_0x01 { get { return words[0x01]; } }
        public uint EEPROM_ADDRESS_0x02 { get { return words[0x02]; } }
        public uint EEPROM_ADDRESS_0x03 { get { return words[0x03]; } }
        public uint EEPROM_ADDRESS_0x04 { get { return words[0x04]; } }
        public uint EEPROM_ADDRESS_0x05 { get { return words[0x05]; } }
        public uint EEPROM_ADDRESS_0x06 { get { return words[0x06]; } }
        public uint EEPROM_ADDRESS_0x07 { get { return words[0x07]; } }
        public uint EEPROM_ADDRESS_0x08 { get { return words[0x08]; } }
        public uint EEPROM_ADDRESS_0x09 { get { return words[0x09]; } }
        public uint EEPROM_ADDRESS_0x0A { get { return words[0x0A]; } }
        public uint EEPROM_ADDRESS_0x0B { get { return words[0x0B]; } }
        public uint EEPROM_ADDRESS_0x0C { get { return words[0x0C]; } }
        public uint EEPROM_ADDRESS_0x0D { get { return words[0x0D]; } }
        public uint EEPROM_ADDRESS_0x0E { get { return words[0x0E]; } }
        public uint EEPROM_ADDRESS_0x0F { get { return words[0x0F]; } }
        public uint EEPROM_ADDRESS_0x10 { get { return words[0x10]; } }
        public uint EEPROM_ADDRESS_0x11 { get { return words[0x11]; } }
        public uint EEPROM_ADDRESS_0x12 { get { return words[0x12]; } }
        public uint EEPROM_ADDRESS_0x13 { get { return words[0x13]; } }
        public uint EEPROM_ADDRESS_0x14 { get { return words[0x14]; } }
        public uint EEPROM_ADDRESS_0x15 { get { return words[0x15]; } }
        public uint EEPROM_ADDRESS_0x16 { get { return words[0x16]; } }
        public uint EEPROM_ADDRESS_0x17 { get { return words[0x17]; } }
        public uint EEPROM_ADDRESS_0x18 { get { return words[0x18]; } }
        public uint EEPROM_ADDRESS_0x19 { get { return words[0x19]; } }
        public uint EEPROM_ADDRESS_0x1A { get { return words[0x1A]; } }
        public uint EEPROM_ADDRESS_0x1B { get { return words[0x1B]; } }
        public uint EEPROM_ADDRESS_0x1C { get { return words[0x1C]; } }
        public uint EEPROM_ADDRESS_0x1D { get { return words[0x1D]; } }
        public uint EEPROM_ADDRESS_0x1E { get { return words[0x1E]; } }
    }
}
