namespace EVAL_ADA4558_UI
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    
    
    public partial class MemoryMap_Interface_Form : Form
    {
        /// <summary>
        /// Reads register 0x94 through the shared 16-bit read frame. The other methods in this file
        /// follow the same steps. The target textbox is cleared first, then DATA1 is set, then the
        /// frame is sent up to three times, and the result is shown. If no response arrives, the
        /// longest wait is 200 + 300 + 300 = 800 ms before the label is updated.
        /// </summary>
        private async Task ADC_Data_Pres_S1_Read_Method()
        {

            // The box is cleared before sending so that no earlier value stays visible during the
            // wait of up to 800 ms.
            LIN_Reg_0x94_tbox.Text = "";

            // DATA1 is written into a frame object that every 16-bit read uses. It must be set
            // before each send. If two reads overlap, the later assignment changes the address for
            // both, because each resend reuses the same frame.
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x94;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0x94 */
            // UUD_Response_Positive is only checked after this wait. If the wait is shortened, a
            // slow reply may be treated as missing, which triggers an extra resend.
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                // The resend uses the same frame object, so it depends on DATA1 still holding 0x94
                // at this point.
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // The second check reads the flag again after the first resend's wait. If the first
            // resend was answered, no further frame goes out.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // The value is formatted after the third attempt whether or not a positive response
            // arrived. This method does not reset the memMap field, so an unanswered read shows
            // whatever value the field already held. X4 pads to four hex digits, so 0x3A displays
            // as "003A".
            setLabel(0x94, LIN_Registers_memMap.ADC_Raw_Data_Pressure_PGA_Stage1.ToString("X4"));
        }

        /// <summary>
        /// This is an async void handler so that Windows Forms can bind it as a button click. The
        /// work sits in the Task method so it can also be awaited from other code.
        /// </summary>
        private async void PGA_Ctrl_Read_btn_Click(object sender, EventArgs e)
        {
            await PGA_Ctrl_Read_Method();
        }

        /// <summary>
        /// Reads register 0xB0 through the 16-bit frame, with the same wait and resend rules as the
        /// 0x94 read.
        /// </summary>
        private async Task PGA_Ctrl_Read_Method()
        {
            LIN_Reg_0xB0_tbox.Text = "";

            // This changes the address in the shared 16-bit frame. Any read still in progress on
            // that frame will pick up 0xB0 on its next resend.
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB0;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB0 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // X1 sets a minimum of one digit, not a maximum. A value of 0x5 shows as "5", and 0x1F
            // still shows as "1F".
            setLabel(0xB0, LIN_Registers_memMap.PGA_CTRL.ToString("X1"));
        }

        private async void PGA_Gain_read_btn_Click(object sender, EventArgs e)
        {
            await PGA_Gain_Read_Method();
            
        }

        /// <summary>
        /// Reads register 0xB1 through the 16-bit frame.
        /// </summary>
        private async Task PGA_Gain_Read_Method()
        {
            LIN_Reg_0xB1_tbox.Text = "";

            // The second box is cleared here but is not refilled by this method. It stays empty
            // unless something else writes to it.
            PGA_Gain_Value_LINreg_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB1;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB1 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // X1 gives a minimum width of one digit, so wider values still show in full.
            setLabel(0xB1, LIN_Registers_memMap.PGA_GAIN.ToString("X1"));

        }

        private async void PGA_DAC_1_2_read_btn_Click(object sender, EventArgs e)
        {
            await PGA_DAC_1_2_Read_Method();
        }

        /// <summary>
        /// Reads register 0xB2 through the 16-bit frame.
        /// </summary>
        private async Task PGA_DAC_1_2_Read_Method()
        {
            LIN_Reg_0xB2_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB2;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB2 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // X4 pads to four digits, so 0x7 displays as "0007".
            setLabel(0xB2, LIN_Registers_memMap.PGA_DAC_1_2.ToString("X4"));
        }

        private async void PGA_DAC_3_4_read_btn_Click(object sender, EventArgs e)
        {
            await PGA_DAC_3_4_Read_Method();
        }

        /// <summary>
        /// Reads register 0xB3 through the 16-bit frame.
        /// </summary>
        private async Task PGA_DAC_3_4_Read_Method()
        {
            LIN_Reg_0xB3_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB3;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB3 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            setLabel(0xB3, LIN_Registers_memMap.PGA_DAC_3_4.ToString("X4"));


        }

        private async void PGA_DAC_5_read_btn_Click(object sender, EventArgs e)
        {
            await PGA_DAC_5_Read_Method();
        }

        /// <summary>
        /// Reads register 0xB4 through the 16-bit frame.
        /// </summary>
        private async Task PGA_DAC_5_Read_Method()
        {
            LIN_Reg_0xB4_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB4;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB4 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // X2 pads to two digits, so 0x9 displays as "09".
            setLabel(0xB4, LIN_Registers_memMap.PGA_DAC_5.ToString("X2"));
        }

        private async void ExtTs_Gain_read_btn_Click(object sender, EventArgs e)
        {
            await ExtTs_Gain_Read_Method();
        }

        /// <summary>
        /// Reads register 0xB5 through the 16-bit frame.
        /// </summary>
        private async Task ExtTs_Gain_Read_Method()
        {
            LIN_Reg_0xB5_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB5;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB5 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // X3 pads to three digits, so 0x5 displays as "005" and 0x1A4 displays as "1A4".
            setLabel(0xB5, LIN_Registers_memMap.EXT_Temperature_Gain.ToString("X3"));
        }

        private async void ExtTs_Isnk_read_btn_Click(object sender, EventArgs e)
        {
            await ExtTs_Isnk_Read_Method();
        }

        /// <summary>
        /// Reads register 0xB6 through the 16-bit frame.
        /// </summary>
        private async Task ExtTs_Isnk_Read_Method()
        {
            LIN_Reg_0xB6_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xB6;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xB6 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // With X1, no leading zero is added: 0x3 shows as "3".
            setLabel(0xB6, LIN_Registers_memMap.EXT_Temperature_Isink.ToString("X1"));
        }

        private async void EEPROM_Status_read_btn_Click(object sender, EventArgs e)
        {
            await EEPROM_Status_Read_Method();
        }

        /// <summary>
        /// Reads register 0xBB through the 16-bit frame.
        /// </summary>
        private async Task EEPROM_Status_Read_Method()
        {
            LIN_Reg_0xBB_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0xBB;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xBB */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await Task.Delay(300);
            }

            // X2 pads to two digits, so 0x4 displays as "04".
            setLabel(0xBB, LIN_Registers_memMap.EEPROM_Status.ToString("X2"));
        }

        private async void Fault_Status_read_btn_Click(object sender, EventArgs e)
        {
            await Fault_Status_Read_Method();
        }

        /// <summary>
        /// Reads register 0xBC. From this method on, reads use the separate 32-bit frame object,
        /// whose DATA1 is independent of the 16-bit frame's DATA1.
        /// </summary>
        private async Task Fault_Status_Read_Method()
        {
            LIN_Reg_0xBC_tbox.Text = "";

            // The address is set on Read_System_Reg_32Bit. Setting it on the 16-bit frame would
            // leave this frame with whatever address was last stored in it.
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xBC;

            // Both the send and the two resends must use the 32-bit frame. If they are mixed with
            // the 16-bit frame, a different address and size would be requested.
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xBC */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits, so 0x1 displays as "00000001".
            setLabel(0xBC, LIN_Registers_memMap.Fault_Status.ToString("X8"));
        }

        private async void Fault_Enables_read_btn_Click(object sender, EventArgs e)
        {
            await Fault_Enables_Read_Method();
        }

        /// <summary>
        /// Reads register 0xBD through the 32-bit frame.
        /// </summary>
        private async Task Fault_Enables_Read_Method()
        {
            LIN_Reg_0xBD_tbox.Text = "";

            // This changes the address in the shared 32-bit frame. Any overlapping 32-bit read
            // will resend with 0xBD.
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xBD;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xBD */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // Eight digits cover the full 32-bit value. For example, 0x80 displays as "00000080".
            setLabel(0xBD, LIN_Registers_memMap.Fault_Enables.ToString("X8"));
        }

        private async void Fault_Log_Enables_read_btn_Click(object sender, EventArgs e)
        {
            await Fault_Log_Enables_Read_Method();
        }

        /// <summary>
        /// Reads register 0xBE through the 32-bit frame.
        /// </summary>
        private async Task Fault_Log_Enables_Read_Method()
        {
            LIN_Reg_0xBE_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xBE;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xBE */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 shows all 32 bits with leading zeros.
            setLabel(0xBE, LIN_Registers_memMap.Fault_Enable_Logs.ToString("X8"));
        }

        private async void Silicon_Rev_ID_read_btn_Click(object sender, EventArgs e)
        {
            await Silicon_Rev_ID_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD0 through the 32-bit frame.
        /// </summary>
        private async Task Silicon_Rev_ID_Read_Method()
        {
            LIN_Reg_0xD0_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD0;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD0 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // The read uses the 32-bit frame, but X4 only pads to four digits. A larger value
            // still prints in full, so 0x12345 shows as "12345".
            setLabel(0xD0, LIN_Registers_memMap.Silicon_REV_ID.ToString("X4"));
        }

        private async void Wafer_Info1_read_btn_Click(object sender, EventArgs e)
        {
            await Wafer_Info1_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD1 through the 32-bit frame.
        /// </summary>
        private async Task Wafer_Info1_Read_Method()
        {
            LIN_Reg_0xD1_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD1;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD1 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits.
            setLabel(0xD1, LIN_Registers_memMap.Wafer_Info_1.ToString("X8"));
        }

        private async void Wafer_Info2_read_btn_Click(object sender, EventArgs e)
        {
            await Wafer_Info2_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD2 through the 32-bit frame.
        /// </summary>
        private async Task Wafer_Info2_Read_Method()
        {
            LIN_Reg_0xD2_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD2;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD2 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits.
            setLabel(0xD2, LIN_Registers_memMap.Wafer_Info_2.ToString("X8"));
        }

        private async void Software_Rev_read_btn_Click(object sender, EventArgs e)
        {
            await Software_Rev_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD3 through the 32-bit frame.
        /// </summary>
        private async Task Software_Rev_Read_Method()
        {
            LIN_Reg_0xD3_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD3;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD3 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X4 sets a minimum width of four digits. Values above 0xFFFF are shown with all their
            // digits rather than cut off.
            setLabel(0xD3, LIN_Registers_memMap.SW_Rev_and_Probe1.ToString("X4"));
        }

        private async void Probe2_Datacode_read_btn_Click(object sender, EventArgs e)
        {
            await Probe2_Datacode_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD4 through the 32-bit frame.
        /// </summary>
        private async Task Probe2_Datacode_Read_Method()
        {
            LIN_Reg_0xD4_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD4;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD4 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits.
            setLabel(0xD4, LIN_Registers_memMap.Probe2_datacode.ToString("X8"));
        }

        private async void Test1_Datacode_read_btn_Click(object sender, EventArgs e)
        {
            await Test1_Datacode_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD5 through the 32-bit frame.
        /// </summary>
        private async Task Test1_Datacode_Read_Method()
        {
            LIN_Reg_0xD5_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD5;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD5 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits.
            setLabel(0xD5, LIN_Registers_memMap.Test1_datacode.ToString("X8"));
        }

        private async void Test2_Datacode_read_btn_Click(object sender, EventArgs e)
        {
            await Test2_Datacode_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD6 through the 32-bit frame.
        /// </summary>
        private async Task Test2_Datacode_Read_Method()
        {
            LIN_Reg_0xD6_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD6;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD6 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits.
            setLabel(0xD6, LIN_Registers_memMap.Test2_datacode.ToString("X8"));
        }

        private async void Test3_Datacode_read_btn_Click(object sender, EventArgs e)
        {
            await Test3_Datacode_Read_Method();
        }

        /// <summary>
        /// Reads register 0xD7 through the 32-bit frame.
        /// </summary>
        private async Task Test3_Datacode_Read_Method()
        {
            LIN_Reg_0xD7_tbox.Text = "";

            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0xD7;

            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame); /* Send a Read Frame, to read MemMap register 0xD7 */
            await asyncDelaymS(200); /* delay to allow slave to respond */

            /* if slave doesn't give positive response, resend frame up to twice */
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

            // X8 pads to eight digits.
            setLabel(0xD7, LIN_Registers_memMap.Test3_datacode.ToString("X8"));
        }

        /// <summary>
        /// The handler name refers to flash, but it calls the EEPROM read method. Any exception
        /// from that awaited call is raised on the UI thread, because this is an async void
        /// handler.
        /// </summary>
        private async void ReadFlash0x1E_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x1E_Method();
        }
    }
}
