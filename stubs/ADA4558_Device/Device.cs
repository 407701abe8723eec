// Stand-in for the ADA4558 behind its LIN interface, for machines that have neither. It is not
// the device: it answers each 10-byte diagnostic request from its own memory, in the wire format
// of EVAL_ADA4558_Library.Models.DiagFrame. The program in Program.cs puts it on a serial port;
// the tests use this class in process.
using EVAL_ADA4558_Library.Models;

namespace ADA4558_Device
{
    public class Device
    {
        // Reason codes of a negative answer.
        public const byte ServiceNotSupported = 0x11;
        public const byte ConditionsNotCorrect = 0x22;
        public const byte RequestOutOfRange = 0x31;

        // 256 system registers and the EEPROM words 0x00 to 0x1E, all 0 at power-up.
        private readonly uint[] registers = new uint[256];
        private readonly uint[] eepromWords = new uint[0x1F];
        private readonly DiagFrame.Request password = new DiagFrame().Test_Mode_Password;
        private bool passwordAccepted;
        private bool configurationMode;

        /// <summary>
        /// Answers one request. Writes are accepted only in configuration mode, entered by the
        /// password frame and then the select frame with DATA1 = 1. A request that is no master
        /// request or fails its checksum gets no answer (null), as on a LIN bus.
        /// </summary>
        public byte[] Answer(byte[] request)
        {
            if (request.Length != 10 || request[0] != DiagFrame.PID_Master_Request || request[9] != DiagFrame.Checksum(request))
            {
                return null;
            }
            byte sid = request[3];
            byte address = request[4];
            uint value = request[5] | (uint)request[6] << 8 | (uint)request[7] << 16 | (uint)request[8] << 24;

            switch (sid)
            {
                case DiagFrame.SID_Test_Mode_Password:
                    passwordAccepted = request[4] == password.DATA1 && request[5] == password.DATA2 && request[6] == password.DATA3
                        && request[7] == password.DATA4 && request[8] == password.DATA5;
                    configurationMode = false;
                    return Positive(sid, address, 0);
                case DiagFrame.SID_Test_Mode_Select:
                    configurationMode = passwordAccepted && address == 1;
                    passwordAccepted = false;
                    return Positive(sid, address, 0);
                case DiagFrame.SID_Read_System_Reg_16Bit:
                    return Positive(sid, address, registers[address] & 0xFFFF);
                case DiagFrame.SID_Read_System_Reg_32Bit:
                    return Positive(sid, address, registers[address]);
                case DiagFrame.SID_Read_EEPROM_Request:
                    if (address >= eepromWords.Length)
                    {
                        return Negative(sid, RequestOutOfRange);
                    }
                    return Positive(sid, address, eepromWords[address]);
                case DiagFrame.SID_Write_System_Reg_2Byte:
                case DiagFrame.SID_Write_System_Reg_4Byte:
                    if (!configurationMode)
                    {
                        return Negative(sid, ConditionsNotCorrect);
                    }
                    registers[address] = sid == DiagFrame.SID_Write_System_Reg_2Byte ? value & 0xFFFF : value;
                    return Positive(sid, address, 0);
                case DiagFrame.SID_Write_EEPROM_Request:
                    if (!configurationMode)
                    {
                        return Negative(sid, ConditionsNotCorrect);
                    }
                    if (address >= eepromWords.Length)
                    {
                        return Negative(sid, RequestOutOfRange);
                    }
                    eepromWords[address] = value;
                    return Positive(sid, address, 0);
                default:
                    return Negative(sid, ServiceNotSupported);
            }
        }

        private static byte[] Positive(byte sid, byte address, uint value)
        {
            return Frame((byte)(sid + DiagFrame.SID_Positive_Offset), address, value);
        }

        // D1 is the refused SID, D2 the reason.
        private static byte[] Negative(byte sid, byte reason)
        {
            return Frame(DiagFrame.SID_Negative_Response, sid, reason);
        }

        private static byte[] Frame(byte sid, byte data1, uint value)
        {
            byte[] frame = { DiagFrame.PID_Slave_Response, DiagFrame.NAD, DiagFrame.PCI, sid, data1,
                (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24), 0 };
            frame[9] = DiagFrame.Checksum(frame);
            return frame;
        }
    }
}
