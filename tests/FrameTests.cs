using System.Linq;
using EVAL_ADA4558_Library.DataAccess.TextHelpers;
using EVAL_ADA4558_Library.Models;
using Xunit;

namespace EVAL_ADA4558_Tests
{
    /// <summary>
    /// The rules the jobs rest on: the request frames, the decoding of the answers, and the
    /// halves of an EEPROM word.
    /// </summary>
    public class FrameTests
    {
        private readonly DiagFrame frames = new DiagFrame();
        private readonly SysRegisters sysRegisters = new SysRegisters();
        private readonly EEPROM eeprom = new EEPROM();

        // A slave response from its first nine bytes, with its checksum.
        private static byte[] Answer(params byte[] bytes)
        {
            byte[] answer = bytes.Concat(new byte[] { 0 }).ToArray();
            answer[9] = DiagFrame.Checksum(answer);
            return answer;
        }

        [Fact]
        public void UUD_FrameLaysOutTheRequestWithItsChecksum()
        {
            frames.Read_System_Reg_32Bit.DATA1 = 0x10;
            // 7F + 06 + C3 = 0x148, the carry folded back: 0x49; + 0x10 = 0x59; inverted: 0xA6.
            Assert.Equal(new byte[] { 0x3C, 0x7F, 0x06, 0xC3, 0x10, 0x00, 0x00, 0x00, 0x00, 0xA6 }, frames.Read_System_Reg_32Bit.UUD_Frame);

            // 7F + 06 + C1 = 0x146 -> 0x47; + B8 = exactly 0xFF, which stays 0xFF; inverted: 0x00.
            frames.Test_Mode_Select.DATA1 = 0xB8;
            Assert.Equal(0x00, frames.Test_Mode_Select.UUD_Frame[9]);
        }

        [Fact]
        public void AReadAnswerStoresItsValueAtItsAddress_LeastSignificantByteFirst()
        {
            frames.Receive(Answer(0x7D, 0x7F, 0x06, 0x03, 0xD1, 0x78, 0x56, 0x34, 0x12), sysRegisters, eeprom);
            Assert.True(frames.UUD_Response_Positive);
            Assert.Equal(0x12345678u, sysRegisters.Wafer_Info_1);

            frames.Receive(Answer(0x7D, 0x7F, 0x06, 0x02, 0xB1, 0x1C, 0x00, 0x00, 0x00), sysRegisters, eeprom);
            Assert.Equal(0x1Cu, sysRegisters.PGA_GAIN);
            Assert.Equal(28u, sysRegisters.PGA_GAIN_value);

            frames.Receive(Answer(0x7D, 0x7F, 0x06, 0x06, 0x1E, 0xCD, 0xAB, 0x34, 0x12), sysRegisters, eeprom);
            Assert.Equal(0x1234ABCDu, eeprom.EEPROM_ADDRESS_0x1E);
        }

        [Fact]
        public void ANegativeOrCorruptAnswerConfirmsNothing()
        {
            frames.UUD_Response_Positive = true;
            frames.Receive(Answer(0x7D, 0x7F, 0x06, 0x7F, 0xC7, 0x22, 0x00, 0x00, 0x00), sysRegisters, eeprom);
            Assert.False(frames.UUD_Response_Positive);

            byte[] corrupt = Answer(0x7D, 0x7F, 0x06, 0x03, 0xD1, 0x78, 0x56, 0x34, 0x12);
            corrupt[9] ^= 0x01;
            frames.Receive(corrupt, sysRegisters, eeprom);
            Assert.False(frames.UUD_Response_Positive);
            Assert.Equal(0u, sysRegisters.Wafer_Info_1);
        }

        [Fact]
        public void AnEEPROMWordSplitsIntoItsUpperAndLowerHalves()
        {
            Assert.Equal(0x8001u, TextConnectorProcessor.getUpperWord(0x8001FFFE));
            Assert.Equal(0xFFFEu, TextConnectorProcessor.getLowerWord(0x8001FFFE));
        }
    }
}
