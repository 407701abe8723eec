using System;
using System.Windows.Forms;

namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {
        // Frame_0x18 View ref: "ADA4558_memory_map.h", line 85
        #region Pres_Coeff6 (register: 0x18) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff6_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x18_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x18;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // The register address in DATA1 is already in the frame, so this wait gives the reply
            // time to arrive and update UUD_Response_Positive before it is checked. If all three
            // sends run, the read takes at most 200 + 300 + 300 = 800 ms.
            await asyncDelaymS(200);

            // First retry: the same frame is sent again, still addressed to 0x18, because DATA1 is
            // not changed between sends.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                // Retries wait 300 ms, longer than the 200 ms first wait, to give a slower reply
                // more time before the next check.
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Second and last retry. Nothing checks the flag after this, so the value below is
            // shown whether or not a positive reply arrived.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x18,
                LIN_Registers_memMap.Pressure_Coeff_6.ToString("X5")
            );

        }
        /// <summary>
        /// This handler sits in the Pres_Coeff6 region but awaits the Pres_Coeff7 read. The
        /// trailing comment gives the designer event name, so a rename must match the wiring in the
        /// designer file.
        /// </summary>
        private async void P_Coeff7_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff6_read_btn_Click"
        {
            await P_Coeff7_Read_Method();
        }
        #endregion

        // Frame_0x1C View ref: "ADA4558_memory_map.h", line 86
        #region Pres_Coeff7 (register: 0x1C) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff7_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x1C_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x1C;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // The frame object is shared by every 32-bit read, so DATA1 must be set to 0x1C before
            // this send. Otherwise the previous address would go out.
            await asyncDelaymS(200);

            // Retry only when no positive reply was seen during the 200 ms wait.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Last retry. The label below is written even if this send also gets no positive
            // reply.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x1C,
                LIN_Registers_memMap.Pressure_Coeff_7.ToString("X5")
            );

        }
        /// <summary>
        /// The handler name and its call follow the Pres_Coeff8 read. The designer event name is in
        /// the trailing comment.
        /// </summary>
        private async void P_Coeff8_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff7_read_btn_Click"
        {
            await P_Coeff8_Read_Method();
        }
        #endregion

        // Frame_0x20 View ref: "ADA4558_memory_map.h", line 87
        #region Pres_Coeff8 (register: 0x20) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff8_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x20_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x20;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x20 before checking the response flag.
            await asyncDelaymS(200);

            // The first retry resends the unchanged frame, still addressed to 0x20.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // This is the final attempt, and the result is not checked again before display.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x20,
                LIN_Registers_memMap.Pressure_Coeff_8.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the Pres_Coeff9 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void P_Coeff9_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff8_read_btn_Click"
        {
            await P_Coeff9_Read_Method();
        }
        #endregion

        // Frame_0x24 View ref: "ADA4558_memory_map.h", line 88
        #region Pres_Coeff9 (register: 0x24) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff9_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x24_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x24;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x24 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x24 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. After it, the last stored coefficient is printed regardless of the
            // reply.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x24,
                LIN_Registers_memMap.Pressure_Coeff_9.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the Pres_Coeff10 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void P_Coeff10_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff9_read_btn_Click"
        {
            await P_Coeff10_Read_Method();
        }
        #endregion

        // Frame_0x28 View ref: "ADA4558_memory_map.h", line 89
        #region Pres_Coeff10 (register: 0x28) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff10_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x28_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x28;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x28 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x28 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x28,
                LIN_Registers_memMap.Pressure_Coeff_10.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the Pres_Coeff11 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void P_Coeff11_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff10_read_btn_Click"
        {
            await P_Coeff11_Read_Method();
        }
        #endregion

        // Frame_0x2C View ref: "ADA4558_memory_map.h", line 90
        #region Pres_Coeff11 (register: 0x2C) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff11_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x2C_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x2C;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x2C before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x2C only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x2C,
                LIN_Registers_memMap.Pressure_Coeff_11.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the Pres_Coeff12 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void P_Coeff12_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff11_read_btn_Click"
        {
            await P_Coeff12_Read_Method();
        }
        #endregion

        // Frame_0x30 View ref: "ADA4558_memory_map.h", line 91
        #region Pres_Coeff12 (register: 0x30) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff12_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x30_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x30;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x30 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x30 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x30,
                LIN_Registers_memMap.Pressure_Coeff_12.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the Pres_Coeff13 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void P_Coeff13_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff12_read_btn_Click"
        {
            await P_Coeff13_Read_Method();
        }
        #endregion

        // Frame_0x34 View ref: "ADA4558_memory_map.h", line 92
        #region Pres_Coeff13 (register: 0x34) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff13_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x34_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x34;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x34 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x34 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x34,
                LIN_Registers_memMap.Pressure_Coeff_13.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the Pres_Coeff14 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void P_Coeff14_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff13_read_btn_Click"
        {
            await P_Coeff14_Read_Method();
        }
        #endregion

        // Frame_0x38 View ref: "ADA4558_memory_map.h", line 93
        #region Pres_Coeff14 (register: 0x38) Read Method and Button Event
        private async System.Threading.Tasks.Task P_Coeff14_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x38_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_32Bit.DATA1 = 0x38;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
            // Wait for the reply to 0x38. X5 below pads to at least five hex digits, so 0x1234
            // shows as "01234", and wider values show all their digits.
            await asyncDelaymS(200);

            // Resend 0x38 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_32Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x38,
                LIN_Registers_memMap.Pressure_Coeff_14.ToString("X5")
            );

        }
        /// <summary>
        /// This handler awaits the first temperature coefficient read, not a pressure one. The
        /// designer event name is in the trailing comment.
        /// </summary>
        private async void Temp_Coeff_0_Read_btn_Click(object sender, EventArgs e) // Event Name "Pres_Coeff14_read_btn_Click"
        {
            await Temp_Coeff_0_Read_Method();
        }
        #endregion

        // Frame_0x3C View ref: "ADA4558_memory_map.h", line 94
        #region EXT Temperature_Coeff_0 (Register: 0x3C) Read Method and Button Event
        private async System.Threading.Tasks.Task Temp_Coeff_0_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x3C_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x3C;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // From here on the reads use the 16-bit frame, which is a separate shared object. Its
            // DATA1 must be set on its own before each send.
            await asyncDelaymS(200);

            // Resend 0x3C only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x3C,
                LIN_Registers_memMap.EXT_Temperature_Coeff_0.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the Temp_Coeff_1 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void Temp_Coeff_1_Read_btn_Click(object sender, EventArgs e) // Event Name "Temp_Coeff_0_Read_btn_Click"
        {
            await Temp_Coeff_1_Read_Method();
        }
        #endregion

        // Frame_0x3E View ref: "ADA4558_memory_map.h", line 94
        #region EXT Temperature_Coeff_1 (Register: 0x3E) Read Method and Button Event
        private async System.Threading.Tasks.Task Temp_Coeff_1_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x3E_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x3E;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x3E before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x3E only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x3E,
                LIN_Registers_memMap.EXT_Temperature_Coeff_1.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the Temp_Coeff_2 read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void Temp_Coeff_2_Read_btn_Click(object sender, EventArgs e) // Event Name "Temp_Coeff_1_Read_btn_Click"
        {
            await Temp_Coeff_2_Read_Method();
        }
        #endregion

        // Frame_0x40 View ref: "ADA4558_memory_map.h", line 94
        #region EXT Temperature_Coeff_2 (Register: 0x40) Read Method and Button Event
        private async System.Threading.Tasks.Task Temp_Coeff_2_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x40_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x40;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x40 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x40 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x40,
                LIN_Registers_memMap.EXT_Temperature_Coeff_2.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the internal temperature coefficient 0 read. The designer event name
        /// is in the trailing comment.
        /// </summary>
        private async void Int_Temp_Coeff_0_Read_btn_Click(object sender, EventArgs e) // Event Name "Temp_Coeff_2_Read_btn_Click"
        {
            await Int_Temp_Coeff_0_Read_Method();
        }
        #endregion

        // Frame_0x60 View ref: "ADA4558_memory_map.h", line 97
        #region INT_Temperature_Coeff_0 (register: 0x60) Read Method and Button Event
        private async System.Threading.Tasks.Task Int_Temp_Coeff_0_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x60_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x60;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x60. X3 below pads to three hex digits, so 0x5 shows as
            // "005".
            await asyncDelaymS(200);

            // Resend 0x60 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x60,
                LIN_Registers_memMap.INT_Temperature_Coeff_0.ToString("X3")
            );

        }
        /// <summary>
        /// This handler awaits the Int_Temp_Coeff_1 read. The designer event name is in the
        /// trailing comment.
        /// </summary>
        private async void Int_Temp_Coeff_1_read_btn_Click(object sender, EventArgs e) // Event Name "Int_Temp_Coeff_0_Read_btn_Click"
        {
            await Int_Temp_Coeff_1_Read_Method();
        }
        #endregion

        // Frame_0x62 View ref: "ADA4558_memory_map.h", line 98
        #region INT_Temperature_Coeff_1 (Register: 0x62) Read Method and Button Event
        private async System.Threading.Tasks.Task Int_Temp_Coeff_1_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x62_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x62;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x62 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x62 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x62,
                LIN_Registers_memMap.INT_Temperature_Coeff_1.ToString("X3")
            );

        }
        /// <summary>
        /// This handler awaits the PGA_VICM read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void PGA_VICM_read_btn_Click(object sender, EventArgs e) // Event Name "Int_Temp_Coeff_1_read_btn_Click"
        {
            await PGA_VICM_Read_Method();
        }
        #endregion

        // Frame_0x64 View ref: "ADA4558_memory_map.h", line 99
        #region PGA_VICM (Register: 0x64) Read Method and Button Event
        private async System.Threading.Tasks.Task PGA_VICM_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x64_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x64;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x64 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x64 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x64,
                LIN_Registers_memMap.PGA_VICM.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the Temp_Coeff_K read. The designer event name is in the trailing
        /// comment.
        /// </summary>
        private async void Temp_coeff_K_read_btn_Click(object sender, EventArgs e) // Event Name "PGA_VICM_read_btn_Click"
        {
            await Temp_Coeff_K_Read_Method();
        }
        #endregion

        // Frame_0x66 View ref: "ADA4558_memory_map.h", line 100
        #region Temperature_Coeff_K (Register: 0x66) Read Method and Button Event
        private async System.Threading.Tasks.Task Temp_Coeff_K_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x66_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x66;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x66 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x66 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x66,
                LIN_Registers_memMap.EXT_Temperature_Coeff_K.ToString("X3")
            );

        }
        /// <summary>
        /// This handler awaits the raw pressure ADC read. The designer event name is in the
        /// trailing comment.
        /// </summary>
        private async void ADC_Data_Pres_read_btn_Click(object sender, EventArgs e) // Event Name "Temp_coeff_K_read_btn_Click"
        {
            await ADC_Data_Pres_Read_Method();
        }
        #endregion

        //Frame_0x90 View ref: "ADA4558_memory_map.h", line 115
        #region ADC_Raw_Data_Pressure (Register: 0x90) Read Method and Button Event
        private async System.Threading.Tasks.Task ADC_Data_Pres_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x90_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x90;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // The ADC registers from 0x90 on are one address apart, unlike the two- and
            // four-address steps of the coefficients above.
            await asyncDelaymS(200);

            // Resend 0x90 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x90,
                LIN_Registers_memMap.ADC_Raw_Data_Pressure.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the raw internal temperature ADC read. The designer event name is in
        /// the trailing comment.
        /// </summary>
        private async void ADC_Data_temp_read_btn_Click(object sender, EventArgs e) // Event Name "ADC_Data_Pres_read_btn_Click"
        {
            await ADC_Data_Temp_Read_Method();
        }
        #endregion

        //Frame_0x91 View ref: "ADA4558_memory_map.h", line 116
        #region ADC_Raw_Data_(int) Temperature (Register: 0x91) Read Method and Button Event
        private async System.Threading.Tasks.Task ADC_Data_Temp_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x91_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x91;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x91 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x91 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x91,
                LIN_Registers_memMap.ADC_Raw_Data_INT_Temperature.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the raw external temperature ADC read. The designer event name is in
        /// the trailing comment.
        /// </summary>
        private async void ADC_data_extTs_read_btn_Click(object sender, EventArgs e) // Event Name "ADC_Data_temp_read_btn_Click"
        {
            await ADC_data_extTs_Read_Method();
        }
        #endregion

        //Frame_0x92 View ref: "ADA4558_memory_map.h", line 117
        #region ADC_Raw_Data_Ext (Register: 0x92) Read Method and Button Event
        private async System.Threading.Tasks.Task ADC_data_extTs_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x92_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x92;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x92 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x92 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x92,
                LIN_Registers_memMap.ADC_Raw_Data_EXT_Temperature.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits the raw external reference ADC read. The designer event name is in
        /// the trailing comment.
        /// </summary>
        private async void ADC_Data_ExtTs_Ref_Read_btn_Click(object sender, EventArgs e) // Event Name "ADC_data_extTs_read_btn_Click"
        {
            await ADC_Data_ExtTs_Ref_Read_Method();
        }
        #endregion

        //Frame_0x93 View ref: "ADA4558_memory_map.h", line 118
        #region ADC_Raw_Data_Ext_Ref (Register: 0x93) Read Method and Button Event
        private async System.Threading.Tasks.Task ADC_Data_ExtTs_Ref_Read_Method() // Invoked from memInterface_En_ReadAllSysReg_btn_Click() event
        {
            // Reset the Textbox content
            LIN_Reg_0x93_tbox.Text = String.Empty;

            // Update the data bytes
            ada4558DiagFrames.Read_System_Reg_16Bit.DATA1 = 0x93;

            // Diagnostic frame send event
            sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
            // Wait for the reply to 0x93 before checking the response flag.
            await asyncDelaymS(200);

            // Resend 0x93 only when no positive reply has arrived yet.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Final attempt. The display below does not depend on this check passing.
            if (!ada4558DiagFrames.UUD_Response_Positive)
            {
                sendDiagFrame(ada4558DiagFrames.Read_System_Reg_16Bit.UUD_Frame);
                await System.Threading.Tasks.Task.Delay(300);
            }

            // Print the values onto the text box
            setLabel(
                0x93,
                LIN_Registers_memMap.ADC_Raw_Data_EXT_REF_Temperature.ToString("X4")
            );

        }
        /// <summary>
        /// This handler awaits ADC_Data_Pres_S1_Read_Method. The designer event name is in the
        /// trailing comment.
        /// </summary>
        private async void ADC_Data_Pres_S1_read_btn_Click(object sender, EventArgs e) // Event Name "ADC_Data_ExtTs_Ref_Read_btn_Click"
        {
            await ADC_Data_Pres_S1_Read_Method();
        }
        #endregion
    }
}
