namespace EVAL_ADA4558_Library.Models
{
    /// <summary>
    /// The LIN diagnostic frames the memory map form sends, and the decoding of their answers.
    /// Every frame, both ways, is 10 bytes: PID, NAD, PCI, SID, DATA1 to DATA5 and the checksum.
    /// A positive answer carries its request's SID + 0x40; a negative one carries 0x7F, then the
    /// refused SID and a reason code. Read answers carry the address in DATA1 and the value in
    /// DATA2 to DATA5, least significant byte first; write answers carry the address.
    /// </summary>
    public class DiagFrame
    {
        public const byte PID_Master_Request = 0x3C;
        public const byte PID_Slave_Response = 0x7D;
        public const byte NAD = 0x7F;
        public const byte PCI = 0x06;
        public const byte SID_Positive_Offset = 0x40;
        public const byte SID_Negative_Response = 0x7F;

        public const byte SID_Test_Mode_Password = 0xC0;
        public const byte SID_Test_Mode_Select = 0xC1;
        public const byte SID_Read_System_Reg_16Bit = 0xC2;
        public const byte SID_Read_System_Reg_32Bit = 0xC3;
        public const byte SID_Write_System_Reg_2Byte = 0xC4;
        public const byte SID_Write_System_Reg_4Byte = 0xC5;
        public const byte SID_Read_EEPROM_Request = 0xC6;
        public const byte SID_Write_EEPROM_Request = 0xC7;

        /// <summary>
        /// Unlocks test mode; its data bytes are the fixed password.
        /// </summary>
        public Request Test_Mode_Password { get; } = new Request(SID_Test_Mode_Password) { DATA1 = 0x45, DATA2 = 0x56, DATA3 = 0x41, DATA4 = 0x4C, DATA5 = 0x34 };
        public Request Test_Mode_Select { get; } = new Request(SID_Test_Mode_Select);
        public Request Read_System_Reg_16Bit { get; } = new Request(SID_Read_System_Reg_16Bit);
        public Request Read_System_Reg_32Bit { get; } = new Request(SID_Read_System_Reg_32Bit);
        public Request Write_System_Reg_2Byte { get; } = new Request(SID_Write_System_Reg_2Byte);
        public Request Write_System_Reg_4Byte { get; } = new Request(SID_Write_System_Reg_4Byte);
        public Request Read_EEPROM_Request { get; } = new Request(SID_Read_EEPROM_Request);
        public Request Write_EEPROM_Request { get; } = new Request(SID_Write_EEPROM_Request);

        /// <summary>
        /// True once a positive answer has come in. The sender clears it before each frame goes
        /// out, and Receive sets it.
        /// </summary>
        public bool UUD_Response_Positive { get; set; }

        /// <summary>
        /// Takes one answer from the device. A read answer's value is stored at its address in
        /// sysRegisters or eeprom before UUD_Response_Positive is set, so a reader that sees the
        /// flag also sees the value. A negative or unknown answer clears the flag; an answer that
        /// is no slave response or fails its checksum is ignored.
        /// </summary>
        public void Receive(byte[] answer, SysRegisters sysRegisters, EEPROM eeprom)
        {
            if (answer[0] != PID_Slave_Response || answer[9] != Checksum(answer))
            {
                return;
            }
            byte sid = (byte)(answer[3] - SID_Positive_Offset);
            uint value = answer[5] | (uint)answer[6] << 8 | (uint)answer[7] << 16 | (uint)answer[8] << 24;

            if (sid == SID_Read_System_Reg_16Bit || sid == SID_Read_System_Reg_32Bit)
            {
                sysRegisters[answer[4]] = value;
            }
            else if (sid == SID_Read_EEPROM_Request)
            {
                eeprom[answer[4]] = value;
            }
            UUD_Response_Positive = sid >= SID_Test_Mode_Password && sid <= SID_Write_EEPROM_Request;
        }

        /// <summary>
        /// The classic LIN checksum over bytes 1 to 8 (NAD to DATA5), by the rule of the form's
        /// calcChecksum: a running sum that goes above 0xFF has 255 taken off, which folds
        /// the carry back in, and the result is inverted.
        /// </summary>
        public static byte Checksum(byte[] frame)
        {
            int sum = 0;
            for (int i = 1; i < 9; i++)
            {
                sum = sum + frame[i];
                if (sum > 0xFF)
                {
                    sum = sum - 255;
                }
            }
            return (byte)~sum;
        }

        /// <summary>
        /// One request frame. DATA1 to DATA5 are set before each send; UUD_Frame builds the
        /// 10 bytes from them.
        /// </summary>
        public class Request
        {
            public Request(byte sid)
            {
                SID = sid;
            }

            public byte SID { get; }
            public byte DATA1 { get; set; }
            public byte DATA2 { get; set; }
            public byte DATA3 { get; set; }
            public byte DATA4 { get; set; }
            public byte DATA5 { get; set; }

            public byte[] UUD_Frame
            {
                get
                {
                    byte[] frame = { PID_Master_Request, NAD, PCI, SID, DATA1, DATA2, DATA3, DATA4, DATA5, 0 };
                    frame[9] = Checksum(frame);
                    return frame;
                }
            }
        }
    }
}
