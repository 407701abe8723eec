/*
 * Keeps one 32-bit value per system register address in a 256-entry array, written through the
 * byte indexer and read back through it or through read-only properties tied to fixed addresses.
 * Each value is the whole 32 bits that DiagFrame.Receive assembles from DATA2 to DATA5, least
 * significant byte first, for 16-bit and 32-bit read answers alike, so bytes 0x34, 0x12, 0x00,
 * 0x00 store 0x1234. Every entry is zero until an answer for its address arrives.
 */
namespace EVAL_ADA4558_Library.Models
{
    /// <summary>
    /// The last value read from each system register, kept by address. The receive side stores
    /// each read answer here (DiagFrame.Receive), and the form's read methods show the named
    /// registers below.
    /// </summary>
    public class SysRegisters
    {
        /// <summary>
        /// With 256 entries every byte address has a slot, so the indexer never goes out of range,
        /// even for addresses that no named property maps.
        /// </summary>
        private readonly uint[] registers = new uint[256];

        /// <summary>
        /// The value stored for one register address.
        /// </summary>
        public uint this[byte address]
        {
            // A read gives the last stored value, not a fresh one from the device, so a caller
            // must send a read request and wait for UUD_Response_Positive before relying on it.
            get { return registers[address]; }
            set { registers[address] = value; }
        }

        /// <summary>
        /// The pressure coefficients sit four addresses apart, from 0x00 to 0x38, and the addresses
        /// between them are filled only if a read answer names them.
        /// </summary>
        public uint Pressure_Coeff_0 { get { return registers[0x00]; } }
        public uint Pressure_Coeff_1 { get { return registers[0x04]; } }
        public uint Pressure_Coeff_2 { get { return registers[0x08]; } }
        public uint Pressure_Coeff_3 { get { return registers[0x0C]; } }
        public uint Pressure_Coeff_4 { get { return registers[0x10]; } }
        public uint Pressure_Coeff_5 { get { return registers[0x14]; } }
        public uint Pressure_Coeff_6 { get { return registers[0x18]; } }
        public uint Pressure_Coeff_7 { get { return registers[0x1C]; } }
        public uint Pressure_Coeff_8 { get { return registers[0x20]; } }
        public uint Pressure_Coeff_9 { get { return registers[0x24]; } }
        public uint Pressure_Coeff_10 { get { return registers[0x28]; } }
        public uint Pressure_Coeff_11 { get { return registers[0x2C]; } }
        public uint Pressure_Coeff_12 { get { return registers[0x30]; } }
        public uint Pressure_Coeff_13 { get { return registers[0x34]; } }
        public uint Pressure_Coeff_14 { get { return registers[0x38]; } }
        /// <summary>
        /// The external temperature coefficients step by two, and the next group starts at 0x60, so
        /// addresses 0x42 to 0x5F have no named property.
        /// </summary>
        public uint EXT_Temperature_Coeff_0 { get { return registers[0x3C]; } }
        public uint EXT_Temperature_Coeff_1 { get { return registers[0x3E]; } }
        public uint EXT_Temperature_Coeff_2 { get { return registers[0x40]; } }
        public uint INT_Temperature_Coeff_0 { get { return registers[0x60]; } }
        public uint INT_Temperature_Coeff_1 { get { return registers[0x62]; } }
        public uint PGA_VICM { get { return registers[0x64]; } }
        public uint EXT_Temperature_Coeff_K { get { return registers[0x66]; } }
        /// <summary>
        /// From here the named registers are consecutive within each group: 0x90 to 0x94, 0xB0 to
        /// 0xB6, 0xBB to 0xBE and 0xD0 to 0xD7.
        /// </summary>
        public uint ADC_Raw_Data_Pressure { get { return registers[0x90]; } }
        public uint ADC_Raw_Data_INT_Temperature { get { return registers[0x91]; } }
        public uint ADC_Raw_Data_EXT_Temperature { get { return registers[0x92]; } }
        public uint ADC_Raw_Data_EXT_REF_Temperature { get { return registers[0x93]; } }
        public uint ADC_Raw_Data_Pressure_PGA_Stage1 { get { return registers[0x94]; } }
        public uint PGA_CTRL { get { return registers[0xB0]; } }
        public uint PGA_GAIN { get { return registers[0xB1]; } }
        public uint PGA_DAC_1_2 { get { return registers[0xB2]; } }
        public uint PGA_DAC_3_4 { get { return registers[0xB3]; } }
        public uint PGA_DAC_5 { get { return registers[0xB4]; } }
        public uint EXT_Temperature_Gain { get { return registers[0xB5]; } }
        public uint EXT_Temperature_Isink { get { return registers[0xB6]; } }
        public uint EEPROM_Status { get { return registers[0xBB]; } }
        public uint Fault_Status { get { return registers[0xBC]; } }
        public uint Fault_Enables { get { return registers[0xBD]; } }
        public uint Fault_Enable_Logs { get { return registers[0xBE]; } }
        public uint Silicon_REV_ID { get { return registers[0xD0]; } }
        public uint Wafer_Info_1 { get { return registers[0xD1]; } }
        public uint Wafer_Info_2 { get { return registers[0xD2]; } }
        public uint SW_Rev_and_Probe1 { get { return registers[0xD3]; } }
        public uint Probe2_datacode { get { return registers[0xD4]; } }
        public uint Test1_datacode { get { return registers[0xD5]; } }
        public uint Test2_datacode { get { return registers[0xD6]; } }
        public uint Test3_datacode { get { return registers[0xD7]; } }

        /// <summary>
        /// The gain setting PGA_GAIN holds, shown in decimal beside register 0xB1.
        /// </summary>
        public uint PGA_GAIN_value { get { return PGA_GAIN; } }
    }
}
