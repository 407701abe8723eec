/*
 * Writes hex values typed into the memory-map form to device system registers. Each click handler
 * awaits one per-register method. That method parses the hex text of its LIN_Reg_0xNN textbox and
 * passes the address and value to SysReg_Write or SysReg_Write_4Byte. While the write is awaited,
 * the method disables its own button and re-enables it afterwards. Every method shares
 * MemMap_SysReg_WriteResult_tbox: it clears the box, then shows "True" or "False" from the write.
 * Text that does not parse as a 32-bit hex number never reaches the device; a message box reports
 * it and the result box stays empty.
 */
using System;
using System.Globalization;
using System.Management;
using System.Windows.Forms;
using EVAL_ADA4558_Library;
using Microsoft.Win32.SafeHandles;
using System.Threading.Tasks;
using System.Timers;


namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {
        /// <summary>
        /// The handler is async void, the signature a WinForms Click event needs, and only awaits
        /// the matching write method. The UI thread goes back to the message loop at the await and
        /// resumes here when the register write completes. This one ends in a SysReg_Write of
        /// address 0x90 with the value from LIN_Reg_0x90_tbox.
        /// </summary>
        private async void ADC_Data_Pres_write_btn_Click(object sender, EventArgs e)
        {
            await ADC_Data_Pres_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0x91, value from LIN_Reg_0x91_tbox.
        /// </summary>
        private async void ADC_Data_temp_write_btn_Click(object sender, EventArgs e)
        {
            await ADC_Data_temp_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0x92, value from LIN_Reg_0x92_tbox.
        /// </summary>
        private async void ADC_data_extTs_write_btn_Click(object sender, EventArgs e)
        {
            await ADC_data_extTs_write_Method();
        }
        /// <summary>
        /// Ends in a SysReg_Write of address 0x93, value from LIN_Reg_0x93_tbox.
        /// </summary>
        private async void ADC_Data_ExtTs_Ref_write_btn_Click(object sender, EventArgs e)
        {
            await ADC_Data_ExtTs_Ref_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0x94, value from LIN_Reg_0x94_tbox; this closes the
        /// 0x90–0x94 run.
        /// </summary>
        private async void ADC_Data_Pres_S1_write_btn_Click(object sender, EventArgs e)
        {
            await ADC_Data_Pres_S1_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xB0, value from LIN_Reg_0xB0_tbox.
        /// </summary>
        private async void PGA_Ctrl_write_btn_Click(object sender, EventArgs e)
        {
            await PGA_Ctrl_write_Method();
        }
        
        /// <summary>
        /// Ends in a SysReg_Write of address 0xB1, value from LIN_Reg_0xB1_tbox.
        /// </summary>
        private async void PGA_Gain_write_btn_Click(object sender, EventArgs e)
        {
            await PGA_Gain_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xB2, value from LIN_Reg_0xB2_tbox.
        /// </summary>
        private async void PGA_DAC_1_2_write_btn_Click(object sender, EventArgs e)
        {
            await PGA_DAC_1_2_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xB3, value from LIN_Reg_0xB3_tbox.
        /// </summary>
        private async void PGA_DAC_3_4_write_btn_Click(object sender, EventArgs e)
        {
            await PGA_DAC_3_4_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xB4, value from LIN_Reg_0xB4_tbox.
        /// </summary>
        private async void PGA_DAC_5_write_btn_Click(object sender, EventArgs e)
        {
            await PGA_DAC_5_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xB5, value from LIN_Reg_0xB5_tbox.
        /// </summary>
        private async void ExtTs_Gain_write_btn_Click(object sender, EventArgs e)
        {
            await ExtTs_Gain_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xB6, value from LIN_Reg_0xB6_tbox.
        /// </summary>
        private async void ExtTs_Isnk_write_btn_Click(object sender, EventArgs e)
        {
            await ExtTs_Isnk_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write of address 0xBB; from 0xBC upward the handlers below lead to
        /// SysReg_Write_4Byte instead.
        /// </summary>
        private async void EEPROM_Status_write_btn_Click(object sender, EventArgs e)
        {
            await EEPROM_Status_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xBC, value from LIN_Reg_0xBC_tbox.
        /// </summary>
        private async void Fault_Status_write_btn_Click(object sender, EventArgs e)
        {
            await Fault_Status_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xBD, value from LIN_Reg_0xBD_tbox.
        /// </summary>
        private async void Fault_Enables_write_btn_Click(object sender, EventArgs e)
        {
            await Fault_Enables_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xBE, value from LIN_Reg_0xBE_tbox.
        /// </summary>
        private async void Fault_Log_Enables_write_btn_Click(object sender, EventArgs e)
        {
            await Fault_Log_Enables_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD0, the first of the 0xD0–0xD7 run.
        /// </summary>
        private async void Silicon_Rev_ID_write_btn_Click(object sender, EventArgs e)
        {
            await Silicon_Rev_ID_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD1, value from LIN_Reg_0xD1_tbox.
        /// </summary>
        private async void Wafer_Info1_write_btn_Click(object sender, EventArgs e)
        {
            await Wafer_Info1_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD2, value from LIN_Reg_0xD2_tbox.
        /// </summary>
        private async void Wafer_Info2_write_btn_Click(object sender, EventArgs e)
        {
            await Wafer_Info2_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD3, value from LIN_Reg_0xD3_tbox.
        /// </summary>
        private async void Software_Rev_write_btn_Click(object sender, EventArgs e)
        {
            await Software_Rev_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD4, value from LIN_Reg_0xD4_tbox.
        /// </summary>
        private async void Probe2_Datacode_write_btn_Click(object sender, EventArgs e)
        {
            await Probe2_Datacode_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD5, value from LIN_Reg_0xD5_tbox.
        /// </summary>
        private async void Test1_Datacode_write_btn_Click(object sender, EventArgs e)
        {
            await Test1_Datacode_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD6, value from LIN_Reg_0xD6_tbox.
        /// </summary>
        private async void Test2_Datacode_write_btn_Click(object sender, EventArgs e)
        {
            await Test2_Datacode_write_Method();
        }

        /// <summary>
        /// Ends in a SysReg_Write_4Byte of address 0xD7, the last address in the file.
        /// </summary>
        private async void Test3_Datacode_write_btn_Click(object sender, EventArgs e)
        {
            await Test3_Datacode_write_Method();
        }

    



        /// <summary>
        /// Sends the value in LIN_Reg_0x00_tbox to address 0x00 through SysReg_Write_4Byte. Every
        /// write method below repeats these steps with its own button, textbox and address: lock
        /// the button, clear the shared result box, parse, write, report, unlock. The textbox name
        /// carries the same hex address as the write call, so a change to one must be mirrored in
        /// the other.
        /// </summary>
        private async Task P_Coeff0_write_Method()
        {
            // Disabling only this button stops a second click from starting another write of the
            // same register while this one is awaited; the other write buttons stay enabled.
            P_Coeff0_write_btn.Enabled = false;
            // Clearing first keeps a "True" or "False" left by an earlier write from looking like
            // this write's result, and after a parse failure the box stays empty.
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            // NumberStyles.HexNumber accepts bare hex digits with optional surrounding whitespace,
            // but no "0x" prefix and no sign. InvariantCulture keeps the parse independent of the
            // user's locale. For example, "1A2B" gives 6699, while empty text or "0x1A2B" fails
            // and goes to the message box.
            if (int.TryParse(LIN_Reg_0x00_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                // Eight hex digits fill the int, so "FFFFFFFF" parses to -1, and the (uint) cast,
                // in the default unchecked context, turns it back into 0xFFFFFFFF. A value past
                // that, such as "100000000", overflows and TryParse returns false. The WinForms
                // synchronization context is captured, so the await resumes on the UI thread,
                // where the textbox may be touched.
                bool result = await SysReg_Write_4Byte(0x00, (uint)wtvalue);
                // bool.ToString gives "True" or "False", so the box reports only whether the write
                // call returned true.
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                // Nothing is sent to the device on this path. The message is the same in every
                // method here, so it does not say which register's text was rejected.
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Placed after the if/else so the button comes back on both the written and the
            // rejected path.
            P_Coeff0_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff1 goes to 0x04 from LIN_Reg_0x04_tbox. The P_Coeff addresses advance by 4, one
        /// SysReg_Write_4Byte each, so P_CoeffN sits at 4×N: P_Coeff1 at 4, and P_Coeff14 at 56,
        /// which is 0x38.
        /// </summary>
        private async Task P_Coeff1_write_Method()
        {
            P_Coeff1_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x04_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x04, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff1_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff2 goes to 4×2 = 0x08, value from LIN_Reg_0x08_tbox.
        /// </summary>
        private async Task P_Coeff2_write_Method()
        {
            P_Coeff2_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x08_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x08, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff2_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff3 goes to 4×3 = 12 = 0x0C, value from LIN_Reg_0x0C_tbox.
        /// </summary>
        private async Task P_Coeff3_write_Method()
        {
            P_Coeff3_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x0C_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x0C, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff3_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff4 goes to 4×4 = 16 = 0x10, value from LIN_Reg_0x10_tbox.
        /// </summary>
        private async Task P_Coeff4_write_Method()
        {
            P_Coeff4_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x10_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x10, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff4_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff5 goes to 4×5 = 20 = 0x14, value from LIN_Reg_0x14_tbox.
        /// </summary>
        private async Task P_Coeff5_write_Method()
        {
            P_Coeff5_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x14_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x14, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff5_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff6 goes to 4×6 = 24 = 0x18, value from LIN_Reg_0x18_tbox.
        /// </summary>
        private async Task P_Coeff6_write_Method()
        {
            P_Coeff6_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x18_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x18, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff6_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff7 goes to 4×7 = 28 = 0x1C, value from LIN_Reg_0x1C_tbox.
        /// </summary>
        private async Task P_Coeff7_write_Method()
        {
            P_Coeff7_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x1C_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x1C, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff7_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff8 goes to 4×8 = 32 = 0x20, value from LIN_Reg_0x20_tbox.
        /// </summary>
        private async Task P_Coeff8_write_Method()
        {
            P_Coeff8_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x20_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x20, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff8_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff9 goes to 4×9 = 36 = 0x24, value from LIN_Reg_0x24_tbox.
        /// </summary>
        private async Task P_Coeff9_write_Method()
        {
            P_Coeff9_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x24_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x24, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff9_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff10 goes to 4×10 = 40 = 0x28, value from LIN_Reg_0x28_tbox.
        /// </summary>
        private async Task P_Coeff10_write_Method()
        {
            P_Coeff10_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x28_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x28, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff10_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff11 goes to 4×11 = 44 = 0x2C, value from LIN_Reg_0x2C_tbox.
        /// </summary>
        private async Task P_Coeff11_write_Method()
        {
            P_Coeff11_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x2C_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x2C, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff11_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff12 goes to 4×12 = 48 = 0x30, value from LIN_Reg_0x30_tbox.
        /// </summary>
        private async Task P_Coeff12_write_Method()
        {
            P_Coeff12_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x30_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x30, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff12_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff13 goes to 4×13 = 52 = 0x34, value from LIN_Reg_0x34_tbox.
        /// </summary>
        private async Task P_Coeff13_write_Method()
        {
            P_Coeff13_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x34_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x34, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff13_write_btn.Enabled = true;
        }

        /// <summary>
        /// P_Coeff14 goes to 4×14 = 56 = 0x38, the last four-byte-spaced coefficient. The next
        /// address, 0x3C, starts the Temp_Coeff group.
        /// </summary>
        private async Task P_Coeff14_write_Method()
        {
            P_Coeff14_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x38_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0x38, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            P_Coeff14_write_btn.Enabled = true;
        }
        /// <summary>
        /// Temp_Coeff_0 switches to SysReg_Write at 0x3C, four past P_Coeff14's 0x38. From here the
        /// coefficient addresses step by 2: 0x3C, 0x3E, 0x40.
        /// </summary>
        private async Task Temp_Coeff_0_write_Method()
        {
            Temp_Coeff_0_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x3C_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x3C, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Temp_Coeff_0_write_btn.Enabled = true;
        }

        /// <summary>
        /// Temp_Coeff_1 goes to 0x3C + 2 = 0x3E through SysReg_Write, value from LIN_Reg_0x3E_tbox.
        /// </summary>
        private async Task Temp_Coeff_1_write_Method()
        {
            Temp_Coeff_1_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x3E_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x3E, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Temp_Coeff_1_write_btn.Enabled = true;
        }

        /// <summary>
        /// Temp_Coeff_2 goes to 0x3E + 2 = 0x40 through SysReg_Write, value from LIN_Reg_0x40_tbox.
        /// </summary>
        private async Task Temp_Coeff_2_write_Method()
        {
            Temp_Coeff_2_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x40_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x40, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Temp_Coeff_2_write_btn.Enabled = true;
        }

        /// <summary>
        /// Int_Temp_Coeff_0 goes to 0x60 through SysReg_Write. Together with 0x62, 0x64 and 0x66
        /// below, it forms another run stepping by 2.
        /// </summary>
        private async Task Int_Temp_Coeff_0_write_Method()
        {
            Int_Temp_Coeff_0_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x60_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x60, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Int_Temp_Coeff_0_write_btn.Enabled = true;
        }

        /// <summary>
        /// Int_Temp_Coeff_1 goes to 0x60 + 2 = 0x62, value from LIN_Reg_0x62_tbox.
        /// </summary>
        private async Task Int_Temp_Coeff_1_write_Method()
        {
            Int_Temp_Coeff_1_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x62_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x62, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Int_Temp_Coeff_1_write_btn.Enabled = true;
        }

        /// <summary>
        /// Temp_coeff_K goes to 0x66. The 0x64 between it and 0x62 is written by
        /// PGA_VICM_write_Method further down.
        /// </summary>
        private async Task Temp_coeff_K_write_Method()
        {
            Temp_coeff_K_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x66_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x66, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Temp_coeff_K_write_btn.Enabled = true;
        }

        /// <summary>
        /// PGA_Ctrl goes to 0xB0, the first of the 0xB0–0xB6 run. Those addresses step by 1 and are
        /// all written through SysReg_Write.
        /// </summary>
        private async Task PGA_Ctrl_write_Method()
        {
            PGA_Ctrl_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB0_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB0, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PGA_Ctrl_write_btn.Enabled = true;
        }

        /// <summary>
        /// PGA_Gain goes to 0xB1, value from LIN_Reg_0xB1_tbox.
        /// </summary>
        private async Task PGA_Gain_write_Method()
        {
            PGA_Gain_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB1_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB1, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PGA_Gain_write_btn.Enabled = true;
        }

        /// <summary>
        /// PGA_DAC_1_2 goes to 0xB2, value from LIN_Reg_0xB2_tbox; 0xB3 and 0xB4 follow further
        /// down.
        /// </summary>
        private async Task PGA_DAC_1_2_write_Method()
        {
            PGA_DAC_1_2_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB2_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB2, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PGA_DAC_1_2_write_btn.Enabled = true;
        }
        /// <summary>
        /// The registers below follow the same steps. Each one is written with the width of its
        /// read: SysReg_Write where the read goes through the 16-bit frame, SysReg_Write_4Byte
        /// where it goes through the 32-bit frame (0xBC onwards).
        /// </summary>
        private async Task ADC_Data_Pres_write_Method()
        {
            // ADC_Data_Pres goes to 0x90, the first of the 0x90–0x94 run, which steps by 1 through
            // SysReg_Write.
            ADC_Data_Pres_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x90_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x90, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ADC_Data_Pres_write_btn.Enabled = true;
        }
        /// <summary>
        /// ADC_Data_temp goes to 0x91, value from LIN_Reg_0x91_tbox.
        /// </summary>
        private async Task ADC_Data_temp_write_Method()
        {
            ADC_Data_temp_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x91_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x91, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ADC_Data_temp_write_btn.Enabled = true;
        }
        /// <summary>
        /// ADC_data_extTs goes to 0x92, value from LIN_Reg_0x92_tbox.
        /// </summary>
        private async Task ADC_data_extTs_write_Method()
        {
            ADC_data_extTs_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x92_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x92, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ADC_data_extTs_write_btn.Enabled = true;
        }
        /// <summary>
        /// ADC_Data_ExtTs_Ref goes to 0x93, value from LIN_Reg_0x93_tbox.
        /// </summary>
        private async Task ADC_Data_ExtTs_Ref_write_Method()
        {
            ADC_Data_ExtTs_Ref_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x93_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x93, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ADC_Data_ExtTs_Ref_write_btn.Enabled = true;
        }
        /// <summary>
        /// ADC_Data_Pres_S1 goes to 0x94, the end of the 0x90 run.
        /// </summary>
        private async Task ADC_Data_Pres_S1_write_Method()
        {
            ADC_Data_Pres_S1_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x94_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x94, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ADC_Data_Pres_S1_write_btn.Enabled = true;
        }
        /// <summary>
        /// PGA_VICM goes to 0x64, which fills the slot between Int_Temp_Coeff_1 at 0x62 and
        /// Temp_coeff_K at 0x66.
        /// </summary>
        private async Task PGA_VICM_write_Method()
        {
            PGA_VICM_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0x64_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0x64, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PGA_VICM_write_btn.Enabled = true;
        }
        /// <summary>
        /// PGA_DAC_3_4 goes to 0xB3, value from LIN_Reg_0xB3_tbox.
        /// </summary>
        private async Task PGA_DAC_3_4_write_Method()
        {
            PGA_DAC_3_4_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB3_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB3, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PGA_DAC_3_4_write_btn.Enabled = true;
        }
        /// <summary>
        /// PGA_DAC_5 goes to 0xB4, value from LIN_Reg_0xB4_tbox.
        /// </summary>
        private async Task PGA_DAC_5_write_Method()
        {
            PGA_DAC_5_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB4_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB4, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PGA_DAC_5_write_btn.Enabled = true;
        }
        /// <summary>
        /// ExtTs_Gain goes to 0xB5, value from LIN_Reg_0xB5_tbox.
        /// </summary>
        private async Task ExtTs_Gain_write_Method()
        {
            ExtTs_Gain_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB5_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB5, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ExtTs_Gain_write_btn.Enabled = true;
        }
        /// <summary>
        /// ExtTs_Isnk goes to 0xB6, the end of the 0xB0 run.
        /// </summary>
        private async Task ExtTs_Isnk_write_Method()
        {
            ExtTs_Isnk_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xB6_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xB6, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ExtTs_Isnk_write_btn.Enabled = true;
        }
        /// <summary>
        /// EEPROM_Status goes to 0xBB, the highest address written here through SysReg_Write.
        /// </summary>
        private async Task EEPROM_Status_write_Method()
        {
            EEPROM_Status_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xBB_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write(0xBB, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            EEPROM_Status_write_btn.Enabled = true;
        }
        /// <summary>
        /// Fault_Status goes to 0xBC, where the writer switches to SysReg_Write_4Byte even though
        /// 0xBC, 0xBD and 0xBE lie one address apart.
        /// </summary>
        private async Task Fault_Status_write_Method()
        {
            Fault_Status_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xBC_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xBC, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Fault_Status_write_btn.Enabled = true;
        }
        /// <summary>
        /// Fault_Enables goes to 0xBD through SysReg_Write_4Byte, value from LIN_Reg_0xBD_tbox.
        /// </summary>
        private async Task Fault_Enables_write_Method()
        {
            Fault_Enables_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xBD_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xBD, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Fault_Enables_write_btn.Enabled = true;
        }
        /// <summary>
        /// Fault_Log_Enables goes to 0xBE through SysReg_Write_4Byte, value from LIN_Reg_0xBE_tbox.
        /// </summary>
        private async Task Fault_Log_Enables_write_Method()
        {
            Fault_Log_Enables_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xBE_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xBE, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Fault_Log_Enables_write_btn.Enabled = true;
        }
        /// <summary>
        /// Silicon_Rev_ID goes to 0xD0, the first of the 0xD0–0xD7 run, each through
        /// SysReg_Write_4Byte.
        /// </summary>
        private async Task Silicon_Rev_ID_write_Method()
        {
            Silicon_Rev_ID_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD0_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD0, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Silicon_Rev_ID_write_btn.Enabled = true;
        }
        /// <summary>
        /// Wafer_Info1 goes to 0xD1, value from LIN_Reg_0xD1_tbox.
        /// </summary>
        private async Task Wafer_Info1_write_Method()
        {
            Wafer_Info1_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD1_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD1, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Wafer_Info1_write_btn.Enabled = true;
        }
        /// <summary>
        /// Wafer_Info2 goes to 0xD2, value from LIN_Reg_0xD2_tbox.
        /// </summary>
        private async Task Wafer_Info2_write_Method()
        {
            Wafer_Info2_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD2_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD2, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Wafer_Info2_write_btn.Enabled = true;
        }
        /// <summary>
        /// Software_Rev goes to 0xD3, value from LIN_Reg_0xD3_tbox.
        /// </summary>
        private async Task Software_Rev_write_Method()
        {
            Software_Rev_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD3_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD3, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Software_Rev_write_btn.Enabled = true;
        }
        /// <summary>
        /// Probe2_Datacode goes to 0xD4, value from LIN_Reg_0xD4_tbox.
        /// </summary>
        private async Task Probe2_Datacode_write_Method()
        {
            Probe2_Datacode_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD4_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD4, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Probe2_Datacode_write_btn.Enabled = true;
        }
        /// <summary>
        /// Test1_Datacode goes to 0xD5, value from LIN_Reg_0xD5_tbox.
        /// </summary>
        private async Task Test1_Datacode_write_Method()
        {
            Test1_Datacode_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD5_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD5, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Test1_Datacode_write_btn.Enabled = true;
        }
        /// <summary>
        /// Test2_Datacode goes to 0xD6, value from LIN_Reg_0xD6_tbox.
        /// </summary>
        private async Task Test2_Datacode_write_Method()
        {
            Test2_Datacode_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD6_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                bool result = await SysReg_Write_4Byte(0xD6, (uint)wtvalue);
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Test2_Datacode_write_btn.Enabled = true;
        }
        /// <summary>
        /// Test3_Datacode goes to 0xD7, the last register in the file.
        /// </summary>
        private async Task Test3_Datacode_write_Method()
        {
            Test3_Datacode_write_btn.Enabled = false;
            MemMap_SysReg_WriteResult_tbox.Text = "";
            int wtvalue = 0;
            if (int.TryParse(LIN_Reg_0xD7_tbox.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out wtvalue))
            {
                // The full 32-bit range is used here: "FFFFFFFF" reaches the call as 0xFFFFFFFF,
                // and "7F" as 0x0000007F.
                bool result = await SysReg_Write_4Byte(0xD7, (uint)wtvalue);
                // Every write method sets this same box, so when two different buttons' writes
                // overlap, the one that finishes last decides the text shown.
                MemMap_SysReg_WriteResult_tbox.Text = result.ToString();
            }
            else
            {
                // MessageBox.Show is modal, so this button stays disabled until the user dismisses
                // the box, and only then does the next line re-enable it.
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Test3_Datacode_write_btn.Enabled = true;
        }
    }
}
