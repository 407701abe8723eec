/*
 * Displays EEPROM words and LIN system register values in text boxes, and refreshes the pressure
 * coefficient registers when their read buttons are clicked. Another form must first hand over the
 * shared models through passSharedResources and the transmit delegate through passSharedMethods,
 * because every read method dereferences ada4558DiagFrames, LIN_Registers_memMap and
 * sendDiagFrame. A read writes the register address into the shared Read_System_Reg_32Bit frame,
 * sends it, waits, resends up to twice while UUD_Response_Positive is false, and then passes the
 * value held in LIN_Registers_memMap to setLabel. setLabel and set_EEPROM_Label pick the text box
 * by address and write through Set_tbox_Text, which marshals onto the UI thread so they can be
 * called from other threads.
 */
using EVAL_ADA4558_Library.Models;
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using EVAL_ADA4558_Library.DataAccess.TextHelpers;
using System.Threading.Tasks;

namespace EVAL_ADA4558_UI
{
    /// <summary>
    /// 
    /// Note to other developers:
    /// Individual methods toward the bottom of my mainForm are the meat and potatoes of how I send/receive LIN bus data
    /// These methods consistently call sendDiagFrame prior to reading the UUD_Response_Positive string, but import to note that UUD response string should be a positive response
    ///     regardless of if we are making a set or get request.
    /// </summary>
    public partial class MemoryMap_Interface_Form : Form
    {
        /// <summary>
        /// InitializeComponent builds every text box used below; the shared fields stay null until
        /// passSharedResources and passSharedMethods run, so the form must not be used for reads
        /// before both calls.
        /// </summary>
        public MemoryMap_Interface_Form()
        {
            InitializeComponent();
        }

        #region Delegates (Invoke the UI Thread from other threads)
        /// <summary>
        /// Writes a text box from any thread. Off the UI thread it wraps itself in a delegate and
        /// calls Invoke on the form, which runs the same method again on the UI thread, where
        /// InvokeRequired is false and the text is set directly.
        /// </summary>
        private void Set_tbox_Text(TextBox textBox, string text)
        {
            if (textBox.InvokeRequired)
            {
                var d = new SetTextBoxCallback_MemMap(Set_tbox_Text);
                // Invoke is synchronous, so the calling thread waits here until the UI thread has
                // applied the text.
                this.Invoke(d, new object[] { textBox, text });
            }
            else
            {
                textBox.Text = text;
            }
        }
        /// <summary>
        /// Same marshalling pattern as Set_tbox_Text, applied to a Label instead of a TextBox.
        /// </summary>
        public void SetLabelText(Label labelText, string text)
        {
            if (labelText.InvokeRequired)
            {
                var d = new SetLabelCallback_MemMap(SetLabelText);
                this.Invoke(d, new object[] { labelText, text });
            }
            else
            {
                labelText.Text = text;
            }
        }
        /// <summary>
        /// Shows a 32-bit EEPROM word for addresses 0x00 to 0x1E as two boxes, one fed by
        /// getUpperWord and one by getLowerWord. Any address outside that range matches no branch
        /// and nothing changes. The checks are separate ifs rather than else-ifs, but since every
        /// address differs at most one branch runs.
        /// </summary>
        public void set_EEPROM_Label(int addr, uint data32Bit)
        {
            if (addr == 0x00)
            {
                // X4 formats as upper-case hex padded to at least four digits, so 0x2A shows as
                // 002A. Both writes go through Set_tbox_Text, so this method is callable from a
                // background thread.
                Set_tbox_Text(this.EEPROM_0x00_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x00_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x01)
            {
                Set_tbox_Text(this.EEPROM_0x01_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x01_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x02)
            {
                Set_tbox_Text(this.EEPROM_0x02_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x02_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x03)
            {
                Set_tbox_Text(this.EEPROM_0x03_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x03_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x04)
            {
                Set_tbox_Text(this.EEPROM_0x04_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x04_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x05)
            {
                Set_tbox_Text(this.EEPROM_0x05_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x05_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x06)
            {
                Set_tbox_Text(this.EEPROM_0x06_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x06_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x07)
            {
                Set_tbox_Text(this.EEPROM_0x07_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x07_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x08)
            {
                Set_tbox_Text(this.EEPROM_0x08_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x08_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x09)
            {
                Set_tbox_Text(this.EEPROM_0x09_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x09_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x0A)
            {
                Set_tbox_Text(this.EEPROM_0x0A_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x0A_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x0B)
            {
                Set_tbox_Text(this.EEPROM_0x0B_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x0B_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x0C)
            {
                Set_tbox_Text(this.EEPROM_0x0C_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x0C_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x0D)
            {
                Set_tbox_Text(this.EEPROM_0x0D_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x0D_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x0E)
            {
                Set_tbox_Text(this.EEPROM_0x0E_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x0E_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x0F)
            {
                Set_tbox_Text(this.EEPROM_0x0F_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x0F_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x10)
            {
                Set_tbox_Text(this.EEPROM_0x10_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x10_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x11)
            {
                Set_tbox_Text(this.EEPROM_0x11_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x11_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x12)
            {
                Set_tbox_Text(this.EEPROM_0x12_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x12_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x13)
            {
                Set_tbox_Text(this.EEPROM_0x13_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x13_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x14)
            {
                Set_tbox_Text(this.EEPROM_0x14_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x14_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x15)
            {
                Set_tbox_Text(this.EEPROM_0x15_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x15_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x16)
            {
                Set_tbox_Text(this.EEPROM_0x16_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x16_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x17)
            {
                Set_tbox_Text(this.EEPROM_0x17_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x17_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x18)
            {
                Set_tbox_Text(this.EEPROM_0x18_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x18_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x19)
            {
                Set_tbox_Text(this.EEPROM_0x19_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x19_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x1A)
            {
                Set_tbox_Text(this.EEPROM_0x1A_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x1A_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x1B)
            {
                Set_tbox_Text(this.EEPROM_0x1B_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x1B_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x1C)
            {
                Set_tbox_Text(this.EEPROM_0x1C_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x1C_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x1D)
            {
                Set_tbox_Text(this.EEPROM_0x1D_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x1D_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
            if (addr == 0x1E)
            {
                Set_tbox_Text(this.EEPROM_0x1E_dataHi_tbox, TextConnectorProcessor.getUpperWord(data32Bit).ToString("X4"));
                Set_tbox_Text(this.EEPROM_0x1E_dataLo_tbox, TextConnectorProcessor.getLowerWord(data32Bit).ToString("X4"));
            }
        }
        /// <summary>
        /// Writes already formatted text into the register box for addr; no conversion happens
        /// here. Any address without a matching box is silently ignored, so a typo in a caller's
        /// address shows nothing rather than failing.
        /// </summary>
        public void setLabel(int addr, string text)
        {
            // From 0x00 to 0x3C the boxes sit every 4 addresses, so only multiples of 4 in that
            // span have a box.
            if (addr == 0x00)
            {
                Set_tbox_Text(this.LIN_Reg_0x00_tbox, text);
            }
            if (addr == 0x04)
            {
                Set_tbox_Text(this.LIN_Reg_0x04_tbox, text);
            }
            if (addr == 0x08)
            {
                Set_tbox_Text(this.LIN_Reg_0x08_tbox, text);
            }
            if (addr == 0x0C)
            {
                Set_tbox_Text(this.LIN_Reg_0x0C_tbox, text);
            }
            if (addr == 0x10)
            {
                Set_tbox_Text(this.LIN_Reg_0x10_tbox, text);
            }
            if (addr == 0x14)
            {
                Set_tbox_Text(this.LIN_Reg_0x14_tbox, text);
            }
            if (addr == 0x18)
            {
                Set_tbox_Text(this.LIN_Reg_0x18_tbox, text);
            }
            if (addr == 0x1C)
            {
                Set_tbox_Text(this.LIN_Reg_0x1C_tbox, text);
            }
            if (addr == 0x20)
            {
                Set_tbox_Text(this.LIN_Reg_0x20_tbox, text);
            }
            if (addr == 0x24)
            {
                Set_tbox_Text(this.LIN_Reg_0x24_tbox, text);
            }
            if (addr == 0x28)
            {
                Set_tbox_Text(this.LIN_Reg_0x28_tbox, text);
            }
            if (addr == 0x2C)
            {
                Set_tbox_Text(this.LIN_Reg_0x2C_tbox, text);
            }
            if (addr == 0x30)
            {
                Set_tbox_Text(this.LIN_Reg_0x30_tbox, text);
            }
            if (addr == 0x34)
            {
                Set_tbox_Text(this.LIN_Reg_0x34_tbox, text);
            }
            if (addr == 0x38)
            {
                Set_tbox_Text(this.LIN_Reg_0x38_tbox, text);
            }
            if (addr == 0x3C)
            {
                Set_tbox_Text(this.LIN_Reg_0x3C_tbox, text);
            }
            // 0x3E and 0x40 break the step of 4, and 0x60 to 0x66 step by 2.
            if (addr == 0x3E)
            {
                Set_tbox_Text(this.LIN_Reg_0x3E_tbox, text);
            }
            if (addr == 0x40)
            {
                Set_tbox_Text(this.LIN_Reg_0x40_tbox, text);
            }
            if (addr == 0x60)
            {
                Set_tbox_Text(this.LIN_Reg_0x60_tbox, text);
            }
            if (addr == 0x62)
            {
                Set_tbox_Text(this.LIN_Reg_0x62_tbox, text);
            }
            if (addr == 0x64)
            {
                Set_tbox_Text(this.LIN_Reg_0x64_tbox, text);
            }
            if (addr == 0x66)
            {
                Set_tbox_Text(this.LIN_Reg_0x66_tbox, text);
            }
            // From here the groups 0x90 to 0x94, 0xB0 to 0xB6, 0xBB to 0xBE and 0xD0 to 0xD7 have
            // a box for each single address.
            if (addr == 0x90)
            {
                Set_tbox_Text(this.LIN_Reg_0x90_tbox, text);
            }
            if (addr == 0x91)
            {
                Set_tbox_Text(this.LIN_Reg_0x91_tbox, text);
            }
            if (addr == 0x92)
            {
                Set_tbox_Text(this.LIN_Reg_0x92_tbox, text);
            }
            if (addr == 0x93)
            {
                Set_tbox_Text(this.LIN_Reg_0x93_tbox, text);
            }
            if (addr == 0x94)
            {
                Set_tbox_Text(this.LIN_Reg_0x94_tbox, text);
            }
            if (addr == 0xB0)
            {
                Set_tbox_Text(this.LIN_Reg_0xB0_tbox, text);
            }
            if (addr == 0xB1)
            {
                Set_tbox_Text(this.LIN_Reg_0xB1_tbox, text);
                // Address 0xB1 also refreshes the PGA gain box, taking PGA_GAIN_value straight
                // from LIN_Registers_memMap rather than from text, so that model must already be
                // set when this address is shown.
                Set_tbox_Text(this.PGA_Gain_Value_LINreg_tbox, LIN_Registers_memMap.PGA_GAIN_value.ToString());
            }
            if (addr == 0xB2)
            {
                Set_tbox_Text(this.LIN_Reg_0xB2_tbox, text);
            }
            if (addr == 0xB3)
            {
                Set_tbox_Text(this.LIN_Reg_0xB3_tbox, text);
            }
            if (addr == 0xB4)
            {
                Set_tbox_Text(this.LIN_Reg_0xB4_tbox, text);
            }
            if (addr == 0xB5)
            {
                Set_tbox_Text(this.LIN_Reg_0xB5_tbox, text);
            }
            if (addr == 0xB6)
            {
                Set_tbox_Text(this.LIN_Reg_0xB6_tbox, text);
            }
            if (addr == 0xBB)
            {
                Set_tbox_Text(this.LIN_Reg_0xBB_tbox, text);
            }
            if (addr == 0xBC)
            {
                Set_tbox_Text(this.LIN_Reg_0xBC_tbox, text);
            }
            if (addr == 0xBD)
            {
                Set_tbox_Text(this.LIN_Reg_0xBD_tbox, text);
            }
            if (addr == 0xBE)
            {
                Set_tbox_Text(this.LIN_Reg_0xBE_tbox, text);
            }
            if (addr == 0xD0)
            {
                Set_tbox_Text(this.LIN_Reg_0xD0_tbox, text);
            }
            if (addr == 0xD1)
            {
                Set_tbox_Text(this.LIN_Reg_0xD1_tbox, text);
            }
            if (addr == 0xD2)
            {
                Set_tbox_Text(this.LIN_Reg_0xD2_tbox, text);
            }
            if (addr == 0xD3)
            {
                Set_tbox_Text(this.LIN_Reg_0xD3_tbox, text);
            }
            if (addr == 0xD4)
            {
                Set_tbox_Text(this.LIN_Reg_0xD4_tbox, text);
            }
            if (addr == 0xD5)
            {
                Set_tbox_Text(this.LIN_Reg_0xD5_tbox, text);
            }
            if (addr == 0xD6)
            {
                Set_tbox_Text(this.LIN_Reg_0xD6_tbox, text);
            }
            if (addr == 0xD7)
            {
                Set_tbox_Text(this.LIN_Reg_0xD7_tbox, text);
            }
        }

        #endregion

        #region Shared resources (set by passSharedResources and passSharedMethods)

        /// <summary>
        /// References owned by the calling form; this form only assigns them in passSharedResources
        /// and never creates them itself.
        /// </summary>
        private SerialPort serialCOM_Port;
        private ADA4558 ada4558Model;
        private DiagFrame ada4558DiagFrames;
        private EEPROM EEPROM_data_memMap;
        /// <summary>
        /// The read methods display whatever this object holds once their waits end, so its values
        /// must be current by then for a box to show the new reading.
        /// </summary>
        private SysRegisters LIN_Registers_memMap;
        private Action LIN_Frame_Displayed_Clear;
        private Action<byte[]> LIN_Frame_Request_Display;
        /// <summary>
        /// sendDiagFrame takes the raw frame bytes and is the only path the read methods use to
        /// transmit.
        /// </summary>
        private Action<byte[]> sendDiagFrame;

        #endregion

        #region Accessible methods from other forms

        /// <summary>
        /// Must run before any read button is used, since the read methods dereference
        /// ada4558DiagFrames and LIN_Registers_memMap without a null check. Calling it again simply
        /// replaces the stored references.
        /// </summary>
        public void passSharedResources(
            SerialPort port,
            ADA4558 ada4558,
            DiagFrame diagFrames,
            EEPROM eeprom,
            SysRegisters sysRegisters)
        {
            this.serialCOM_Port = port;
            this.ada4558Model = ada4558;
            this.ada4558DiagFrames = diagFrames;
            this.EEPROM_data_memMap = eeprom;
            this.LIN_Registers_memMap = sysRegisters;
        }
        /// <summary>
        /// Stores the delegates from the other form. sendDiagFrame is invoked directly, so a read
        /// click before this call throws a NullReferenceException.
        /// </summary>
        public void passSharedMethods(
            Action LIN_frame_clear_from_topview,
                Action<byte[]> LIN_frame_set_from_topview,
                Action<byte[]> DiagFrameTx)
        {
            this.LIN_Frame_Displayed_Clear = LIN_frame_clear_from_topview;
            this.LIN_Frame_Request_Display = LIN_frame_set_from_topview;
            this.sendDiagFrame = DiagFrameTx;
        }

        #endregion

        #region other members

        /// <summary>
        /// Computes the checksum over frame bytes 1 through 8, skipping byte 0, so the frame must
        /// hold at least 9 bytes. A running sum that goes above 0xFF has 255 taken off, which
        /// folds the carry back in. For example, 0x80 + 0x90 = 0x110 becomes 0x11.
        /// </summary>
        private byte calcChecksum(byte[] frame)
        {
            int sum = 0;

            for (int i = 1; i < 9; i++)
            {
                sum = sum + frame[i];

                // Subtracting 255 rather than 256 adds the carry back into the low byte. After
                // each step the sum is at most 0xFF, since the largest case is 0xFF + 0xFF =
                // 0x1FE, which drops to 0xFF.
                if (sum > 0x000000FF)
                {
                    sum = sum - 255;
                }
            }
            //compliment our sum
            sum = ~sum;
            //convert to what it really is, byte 0xFF
            return (byte)sum;
        }

        /// <summary>
        /// Awaiting Task.Delay frees the UI thread during the wait so the form keeps processing
        /// messages, and the caller resumes on the UI thread afterward, which lets the read methods
        /// write text boxes directly.
        /// </summary>
        private async Task asyncDelaymS(int milliseconds)
        {
            await Task.Delay(milliseconds);
        }

        #endregion

        /// <summary>
        /// An event handler has to be async void; the work sits in P_Coeff0_Read_Method, which
        /// returns a Task and so can also be awaited by other code.
        /// </summary>
        private async void P_Coeff0_Read_Click(object sender, EventArgs e)
        {
            await P_Coeff0_Read_Method();
        }
        /// <summary>
        /// Reads the register at 0x00 and shows Pressure_Coeff_0. At most three frames go out: one
        /// followed by a 200 ms wait, then up to two resends each followed by 300 ms, each sent
        /// only if UUD_Response_Positive is still false, so the worst case takes about 800 ms.
        /// </summary>
        private async Task P_Coeff0_Read_Method()
        {
            // Set directly rather than through Set_tbox_Text because a click handler runs on the
            // UI thread; blanking first makes each refresh visible even when the value does not
            // change.
            this.LIN_Reg_0x00_tbox.Text = "";
            // DATA1 carries the register address on the frame object shared by all read methods,
            // so it has to be written before the first send.
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x00;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            await asyncDelaymS(200);
            // Still false after 200 ms means no positive response yet, so the unchanged frame is
            // sent again and given a longer 300 ms wait.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            // Second and last retry; no error is raised if this one also gets no positive
            // response.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            // Runs whether or not a positive response came, so after three failed attempts the box
            // shows whatever LIN_Registers_memMap already held. X5 pads to at least five
            // upper-case hex digits, so 0x1A3 shows as 001A3.
            this.setLabel(0x00, LIN_Registers_memMap.Pressure_Coeff_0.ToString("X5"));
        }

        /// <summary>
        /// Click handler for the coefficient 1 button; it only awaits the read method so any
        /// exception surfaces on the UI thread context.
        /// </summary>
        private async void P_Coeff1_Read_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff1_Read_Method();
        }
        /// <summary>
        /// Same send, wait and retry sequence as P_Coeff0_Read_Method, for the register at 0x04 and
        /// Pressure_Coeff_1.
        /// </summary>
        private async Task P_Coeff1_Read_Method()
        {
            this.LIN_Reg_0x04_tbox.Text = "";
            // This address must match the one passed to setLabel below, or the value lands in
            // another register's box.
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x04;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            await asyncDelaymS(200);
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            this.setLabel(0x04, LIN_Registers_memMap.Pressure_Coeff_1.ToString("X5"));
        }

        /// <summary>
        /// Click handler for the coefficient 2 button, delegating to its awaitable read method.
        /// </summary>
        private async void P_Coeff2_Read_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff2_Read_Method();
        }
        /// <summary>
        /// Same sequence for the register at 0x08, displayed from Pressure_Coeff_2.
        /// </summary>
        private async Task P_Coeff2_Read_Method()
        {
            this.LIN_Reg_0x08_tbox.Text = "";
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x08;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            await asyncDelaymS(200);
            // Each retry check reads the shared flag again, so a positive response seen after the
            // first wait skips both resends.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            this.setLabel(0x08, LIN_Registers_memMap.Pressure_Coeff_2.ToString("X5"));
        }

        /// <summary>
        /// Click handler for the coefficient 3 button, delegating to its awaitable read method.
        /// </summary>
        private async void P_Coeff3_Read_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff3_Read_Method();
        }
        /// <summary>
        /// Same sequence for the register at 0x0C, displayed from Pressure_Coeff_3.
        /// </summary>
        private async Task P_Coeff3_Read_Method()
        {
            this.LIN_Reg_0x0C_tbox.Text = "";
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x0C;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            await asyncDelaymS(200);
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            // 0x0C is one of the step-of-4 addresses setLabel maps, so the value reaches
            // LIN_Reg_0x0C_tbox.
            this.setLabel(0x0C, LIN_Registers_memMap.Pressure_Coeff_3.ToString("X5"));
        }

        /// <summary>
        /// Click handler for the coefficient 4 button, delegating to its awaitable read method.
        /// </summary>
        private async void P_Coeff4_Read_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff4_Read_Method();
        }
        /// <summary>
        /// Same sequence for the register at 0x10, displayed from Pressure_Coeff_4.
        /// </summary>
        private async Task P_Coeff4_Read_Method()
        {
            this.LIN_Reg_0x10_tbox.Text = "";
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x10;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            await asyncDelaymS(200);
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            // The box was blanked at the start, so if Pressure_Coeff_4 still holds an older value
            // it reappears here unchanged.
            this.setLabel(0x10, LIN_Registers_memMap.Pressure_Coeff_4.ToString("X5"));
        }

        /// <summary>
        /// Click handler for the coefficient 5 button, delegating to its awaitable read method.
        /// </summary>
        private async void P_Coeff5_Read_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff5_Read_Method();
        }
        /// <summary>
        /// Same sequence for the register at 0x14, displayed from Pressure_Coeff_5.
        /// </summary>
        private async Task P_Coeff5_Read_Method()
        {
            this.LIN_Reg_0x14_tbox.Text = "";
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x14;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            await asyncDelaymS(200);
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await Task.Delay(300);
            }
            // The display step uses setLabel rather than writing the box directly, so the
            // address-to-box mapping lives in one place.
            this.setLabel(0x14, LIN_Registers_memMap.Pressure_Coeff_5.ToString("X5"));
        }

        /// <summary>
        /// Click handler for the coefficient 6 button, following the same pattern as the other
        /// coefficient handlers.
        /// </summary>
        private async void P_Coeff6_Read_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff6_Read_Method();
        }
    }
}
