using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {
        #region EEPROM Write Events

        #region Single Button Click events
        /// <summary>
        /// 0x0C Write Button
        /// </summary>
        private async void WriteFlash0x0C_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x0C and capture write result
            await WriteEEPROM0x0C_Method();
        }

        /// <summary>
        /// 0x0B Write Button
        /// </summary>
        private async void WriteFlash0x0B_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x0B and capture write result
            await WriteEEPROM0x0B_Method();
        }

        /// <summary>
        /// 0x0A Write Button
        /// </summary>
        private async void WriteFlash0x0A_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x0A and capture write result
            await WriteEEPROM0x0A_Method();
        }

        /// <summary>
        /// 0x09 Write Button
        /// </summary>
        private async void WriteFlash0x09_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x09 and capture write result
            await WriteEEPROM0x09_Method();
        }

        /// <summary>
        /// 0x08 Write Button
        /// </summary>
        private async void WriteFlash0x08_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x08 and capture write result
            await WriteEEPROM0x08_Method();
        }

        /// <summary>
        /// 0x07 Write Button
        /// </summary>
        private async void WriteFlash0x07_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x07 and capture write result
            await WriteEEPROM0x07_Method();
        }

        /// <summary>
        /// 0x06 Write Button
        /// </summary>
        private async void WriteFlash0x06_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x06 and capture write result
            await WriteEEPROM0x06_Method();
        }

        /// <summary>
        /// 0x05 Write Button
        /// </summary>
        private async void WriteFlash0x05_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x05 and capture write result
            await WriteEEPROM0x05_Method();
        }

        /// <summary>
        /// 0x04 Write Button
        /// </summary>
        private async void WriteFlash0x04_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x04 and capture write result
            await WriteEEPROM0x04_Method();
        }

        /// <summary>
        /// 0x03 Write Button
        /// </summary>
        private async void WriteFlash0x03_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x03 and capture write result
            await WriteEEPROM0x03_Method();
        }

        /// <summary>
        /// 0x02 Write Button
        /// </summary>
        private async void WriteFlash0x02_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x02 and capture write result
            await WriteEEPROM0x02_Method();
        }

        /// <summary>
        /// 0x01 Write Button
        /// </summary>
        private async void WriteFlash0x01_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x01 and capture write result
            await WriteEEPROM0x01_Method();
        }

        /// <summary>
        /// 0x00 Write Button
        /// </summary>
        private async void WriteFlash0x00_Button_Click(object sender, EventArgs e)
        {
            //Write EEPROM address 0x00 and capture write result
            await WriteEEPROM0x00_Method();
        }
        #endregion Single Button Click events

        #region Methods

        #region MemoryMap 0x1E and below
        /// <summary>
        /// Writes register 0x1E from its lo and hi hex text boxes and returns the write result. Its
        /// own button stays disabled until the write ends or the error dialog is closed, so
        /// clicking it again cannot start a second write of 0x1E meanwhile. Other registers'
        /// buttons stay enabled, and the shared result box shows whichever write finished last.
        /// </summary>
        private async Task<bool> WriteEEPROM0x1E_Method()
        {
            // Also false when either half fails to parse; then EEPROM_Write is never called and
            // the result box is left empty, because it was cleared above.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x1E_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // HexNumber accepts bare hex digits with only white space around them, so a "0x"
            // prefix, a sign or an empty box makes TryParse fail and sets dataLo to 0. Up to eight
            // digits are accepted, and "FFFFFFFF" parses as -1.
            bool LoResult = Int32.TryParse(EEPROM_0x1E_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Both halves are parsed before either result is checked, so one message covers a bad
            // lo, a bad hi or both. Neither half is masked when they are combined. Hi 0x1234 with
            // lo 0x5678 gives 0x12345678. A lo above 0xFFFF spills into the upper half: lo 0x10000
            // with hi 0 gives 0x00010000. Only the low 16 bits of hi survive the shift, so hi
            // 0x12345 lands as 0x2345. Hi 0x8000 or more makes dataWord negative. The cast keeps
            // the bit pattern in the default unchecked context, so hi 0xFFFF with lo 0 is sent as
            // 0xFFFF0000.
            bool HiResult = Int32.TryParse(EEPROM_0x1E_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x1E, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x1E_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x1E write, for register 0x1D. Disable the button, clear the result
        /// box, parse, write, show the result, then re-enable the button.
        /// </summary>
        private async Task<bool> WriteEEPROM0x1D_Method()
        {
            // False also covers a parse failure, in which case nothing is sent to the device.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x1D_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Parsed as invariant-culture hex without a prefix; an empty box fails the parse.
            bool LoResult = Int32.TryParse(EEPROM_0x1D_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi is shifted left 16 bits and lo is added unmasked, so lo must be 0xFFFF or less to
            // stay in the lower half.
            bool HiResult = Int32.TryParse(EEPROM_0x1D_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x1D, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x1D_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x1C. The button is re-enabled only after the awaited write or the modal
        /// error message returns.
        /// </summary>
        private async Task<bool> WriteEEPROM0x1C_Method()
        {
            // False when either text box fails to parse, as well as when the write itself fails.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x1C_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // TryParse leaves dataLo at 0 on failure, but that value is never used because the
            // write is skipped.
            bool LoResult = Int32.TryParse(EEPROM_0x1C_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // With hi 0xABCD and lo 0x0001 the word sent is 0xABCD0001.
            bool HiResult = Int32.TryParse(EEPROM_0x1C_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x1C, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x1C_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x1B. The await resumes on the form's UI thread, so the text box and
        /// button updates after it run there.
        /// </summary>
        private async Task<bool> WriteEEPROM0x1B_Method()
        {
            // Remains false without any device access when input is rejected.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x1B_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Hex digits only; white space around the digits is allowed, while "0x" or "-" is
            // rejected.
            bool LoResult = Int32.TryParse(EEPROM_0x1B_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Values over 0xFFFF in either box are still accepted by the parse and change the
            // combined word as described for 0x1E.
            bool HiResult = Int32.TryParse(EEPROM_0x1B_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x1B, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x1B_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x1A using the same lo/hi combination and button locking as the other
        /// registers.
        /// </summary>
        private async Task<bool> WriteEEPROM0x1A_Method()
        {
            // The caller in the click handler discards this value; the user sees it only through
            // the result text box.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x1A_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Invariant culture keeps the hex parse independent of the user's regional settings.
            bool LoResult = Int32.TryParse(EEPROM_0x1A_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x0000 with lo 0x00FF sends 0x000000FF.
            bool HiResult = Int32.TryParse(EEPROM_0x1A_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x1A, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x1A_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x19. Its button is disabled before the result box is cleared, so no
        /// second click on it lands in between.
        /// </summary>
        private async Task<bool> WriteEEPROM0x19_Method()
        {
            // False when parsing fails or the write reports failure.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x19_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // An empty lo box fails here, so a half cannot be left blank to mean zero.
            bool LoResult = Int32.TryParse(EEPROM_0x19_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // A blank hi box fails the same way; enter "0" for a zero upper half.
            bool HiResult = Int32.TryParse(EEPROM_0x19_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x19, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x19_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x18; disables and later re-enables only WriteFlash0x18_Button.
        /// </summary>
        private async Task<bool> WriteEEPROM0x18_Method()
        {
            // Set on both branches before being returned.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x18_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Lowercase and uppercase hex digits are both accepted.
            bool LoResult = Int32.TryParse(EEPROM_0x18_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x7FFF with lo 0xFFFF gives 0x7FFFFFFF, the largest word that stays positive as
            // Int32 before the cast.
            bool HiResult = Int32.TryParse(EEPROM_0x18_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x18, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x18_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x17 from its two hex halves.
        /// </summary>
        private async Task<bool> WriteEEPROM0x17_Method()
        {
            // Stays false when input is rejected, with an error dialog instead of a result text.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x17_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Same hex rules as every other register: no prefix, no sign, up to eight digits.
            bool LoResult = Int32.TryParse(EEPROM_0x17_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x8000 with lo 0 is negative as Int32 and is sent as 0x80000000 after the cast.
            bool HiResult = Int32.TryParse(EEPROM_0x17_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x17, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x17_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x16; the modal error dialog keeps its button disabled until it is
        /// closed.
        /// </summary>
        private async Task<bool> WriteEEPROM0x16_Method()
        {
            // False also means EEPROM_Write was never called.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x16_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Failure of either parse alone is enough to reject the input.
            bool LoResult = Int32.TryParse(EEPROM_0x16_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x0001 with lo 0x0000 sends 0x00010000.
            bool HiResult = Int32.TryParse(EEPROM_0x16_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x16, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x16_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x15 with the shared lock, parse and report sequence.
        /// </summary>
        private async Task<bool> WriteEEPROM0x15_Method()
        {
            // Reflects the device write only when both halves parsed.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x15_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Whitespace-only input fails the parse like an empty box.
            bool LoResult = Int32.TryParse(EEPROM_0x15_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi is placed in bits 16 to 31 and lo is added as is.
            bool HiResult = Int32.TryParse(EEPROM_0x15_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x15, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x15_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x14.
        /// </summary>
        private async Task<bool> WriteEEPROM0x14_Method()
        {
            // False when parsing fails or the write fails.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x14_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Invariant-culture hex; "0x" prefixes are not accepted.
            bool LoResult = Int32.TryParse(EEPROM_0x14_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x0010 with lo 0x0020 sends 0x00100020.
            bool HiResult = Int32.TryParse(EEPROM_0x14_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x14, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x14_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x13; the result box is cleared before validation, so it is empty after
        /// a rejected input.
        /// </summary>
        private async Task<bool> WriteEEPROM0x13_Method()
        {
            // The value shown in the result box is this flag's text.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x13_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // A lo longer than four digits parses but carries into the upper half.
            bool LoResult = Int32.TryParse(EEPROM_0x13_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // A hi longer than four digits parses but loses its upper digits in the shift.
            bool HiResult = Int32.TryParse(EEPROM_0x13_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x13, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x13_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x12.
        /// </summary>
        private async Task<bool> WriteEEPROM0x12_Method()
        {
            // False also on rejected input.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x12_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Leading and trailing blanks around the hex digits are tolerated.
            bool LoResult = Int32.TryParse(EEPROM_0x12_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0xFFFF with lo 0xFFFF sends 0xFFFFFFFF.
            bool HiResult = Int32.TryParse(EEPROM_0x12_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x12, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x12_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x11 using the same sequence as 0x1E.
        /// </summary>
        private async Task<bool> WriteEEPROM0x11_Method()
        {
            // False covers both a rejected input and a failed write.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x11_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Parse failure sets dataLo to 0, but the value is not used.
            bool LoResult = Int32.TryParse(EEPROM_0x11_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x00A5 with lo 0x5A00 sends 0x00A55A00.
            bool HiResult = Int32.TryParse(EEPROM_0x11_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x11, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x11_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x10.
        /// </summary>
        private async Task<bool> WriteEEPROM0x10_Method()
        {
            // Returned to the click handler, which ignores it.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x10_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Hex only, invariant culture, no prefix.
            bool LoResult = Int32.TryParse(EEPROM_0x10_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Combined as (hi << 16) + lo before the unsigned cast.
            bool HiResult = Int32.TryParse(EEPROM_0x10_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x10, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x10_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x0F.
        /// </summary>
        private async Task<bool> WriteEEPROM0x0F_Method()
        {
            // False when either box is invalid.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x0F_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // An empty box fails and triggers the input error dialog.
            bool LoResult = Int32.TryParse(EEPROM_0x0F_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x0002 with lo 0x0003 sends 0x00020003.
            bool HiResult = Int32.TryParse(EEPROM_0x0F_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x0F, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x0F_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x0E.
        /// </summary>
        private async Task<bool> WriteEEPROM0x0E_Method()
        {
            // Set on both branches.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x0E_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Digits a to f are accepted in either case.
            bool LoResult = Int32.TryParse(EEPROM_0x0E_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Only the low 16 bits of hi reach the upper half of the word.
            bool HiResult = Int32.TryParse(EEPROM_0x0E_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x0E, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x0E_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x0D.
        /// </summary>
        private async Task<bool> WriteEEPROM0x0D_Method()
        {
            // False also when the write is skipped for bad input.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x0D_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // "0x" or a sign makes the parse fail.
            bool LoResult = Int32.TryParse(EEPROM_0x0D_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x1000 with lo 0x0001 sends 0x10000001.
            bool HiResult = Int32.TryParse(EEPROM_0x0D_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x0D, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x0D_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x0C; called from WriteFlash0x0C_Button_Click.
        /// </summary>
        private async Task<bool> WriteEEPROM0x0C_Method()
        {
            // The click handler awaits this but does not use the value.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x0C_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // Same parse rules as the other registers.
            bool LoResult = Int32.TryParse(EEPROM_0x0C_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // A lo above 0xFFFF adds into the upper half of the word.
            bool HiResult = Int32.TryParse(EEPROM_0x0C_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x0C, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x0C_Button.Enabled = true;

            //return result
            return result;
        }

        /// <summary>
        /// Writes register 0x0B; called from WriteFlash0x0B_Button_Click.
        /// </summary>
        private async Task<bool> WriteEEPROM0x0B_Method()
        {
            // False on rejected input or a failed write.
            bool result;  //true == write success, false == write failure

            //Write Button Not Ready
            WriteFlash0x0B_Button.Enabled = false;

            //Clear write result textbox
            MemMap_EEPROMwriteResult_tbox.Text = "";

            //Gather current values from text boxes.
            Int32 dataWord, dataLo, dataHi;
            // An empty or prefixed value fails the parse.
            bool LoResult = Int32.TryParse(EEPROM_0x0B_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataLo);
            // Hi 0x00FF with lo 0xFF00 sends 0x00FFFF00.
            bool HiResult = Int32.TryParse(EEPROM_0x0B_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out dataHi);

            //Check that Data lo and Hi were parsed successfully
            if (LoResult == true && HiResult == true)
            {
                //All data is formatted correctly
                //Combine Lo and Hi-word into single 32-bit number
                dataWord = (dataHi << 16) + dataLo;

                //Write EEPROM and get result
                result = await EEPROM_Write(0x0B, (UInt32)dataWord);

                //Update UI
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                //Data conversion error
                //Write error result and quit
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //write result misc
                result = false;
            }

            //Write Button read again
            WriteFlash0x0B_Button.Enabled = true;

            //return result
            return result;
        }
        #endregion MemoryMap 0x1E and below

        #endregion Methods


        #endregion EEPROM Write Events
    }
}
