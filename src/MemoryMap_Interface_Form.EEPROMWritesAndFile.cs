/*
 * Turns pairs of hexadecimal text boxes into 32-bit EEPROM words and writes them to addresses 0x00
 * through 0x0A through EEPROM_Write, one method per address. Each method locks its own button for
 * the length of the write and reports True or False in a shared result box. The same text boxes
 * are also saved to and restored from a text file next to the executable, for addresses 0x00 to
 * 0x0F, 0x12 and 0x17 to 0x1E. The save writes the exact "Address 0xNN:", tab, "HI LO" layout that
 * the load splits apart, so the two handlers must change together. The remaining click handlers
 * only await the matching coefficient write methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {
        #region Write_EEPROM_Addresses  
        /// <summary>
        /// Reads the high and low halves of the word for address 0x0A from their text boxes, joins
        /// them and writes the result with EEPROM_Write. It returns that call's result, or false
        /// without writing when either box fails to parse. The ten methods below follow the same
        /// steps for addresses 0x09 down to 0x00, differing only in the controls they use and the
        /// address they pass.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x0A_Method()
        {
            // The button is disabled before the awaited write so it cannot be clicked again while
            // the write is in progress. It is re-enabled at the end of both the success path and
            // the parse-failure path.
            WriteFlash0x0A_Button.Enabled = false;
            // Clearing the shared result box first means a stale True or False from an earlier
            // write of any address is not left showing if this attempt fails input checking.
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            // HexNumber parses bare hex digits such as "1A2B". A "0x" prefix, an empty box or any
            // non-hex character makes TryParse return false, while leading and trailing white
            // space is accepted. InvariantCulture keeps parsing independent of the user's locale
            // settings.
            Boolean ParseLo = Int32.TryParse(EEPROM_0x0A_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x0A_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            // Both halves are parsed before either is tested, so one check covers a bad high box,
            // a bad low box or both.
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                // Worked example: high box "1234" and low box "ABCD" give 0x1234 << 16 =
                // 0x12340000, plus 0xABCD = 0x1234ABCD. The halves only land in separate bit
                // ranges when each parsed value is at most FFFF.
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                // The cast to uint keeps the same 32 bits, so a word whose top bit is set, such as
                // high "8000" with low "0000", reaches EEPROM_Write as 0x80000000 rather than as a
                // negative number. Execution resumes on the UI thread after the await, so the
                // control updates below run there.
                result = await EEPROM_Write(0x0A, (uint)dataWrite);
                // Shows the write outcome as "True" or "False" in the result box that every
                // address write method shares, so it always reflects the most recent write.
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                // Nothing is sent to the device on this path. The caller receives false, the same
                // value a failed device write would give.
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            // Re-enabling here, after the result has been set, makes the button usable again
            // whichever branch ran.
            WriteFlash0x0A_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x09 text boxes and button and writing to
        /// address 0x09.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x09_Method()
        {
            WriteFlash0x09_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x09_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x09_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                // Example: high "0000" and low "00FF" give 0x000000FF, so an empty-looking high
                // half still needs an explicit zero, because an empty box fails the parse.
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x09, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x09_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x08 text boxes and button and writing to
        /// address 0x08.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x08_Method()
        {
            WriteFlash0x08_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x08_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x08_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                // Example: high "0001" and low "0000" give 0x00010000, with the high half
                // occupying bits 16 to 31.
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x08, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x08_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x07 text boxes and button and writing to
        /// address 0x07.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x07_Method()
        {
            WriteFlash0x07_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x07_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x07_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x07, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x07_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x06 text boxes and button and writing to
        /// address 0x06.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x06_Method()
        {
            WriteFlash0x06_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x06_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x06_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x06, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x06_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x05 text boxes and button and writing to
        /// address 0x05.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x05_Method()
        {
            WriteFlash0x05_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x05_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x05_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x05, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x05_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x04 text boxes and button and writing to
        /// address 0x04.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x04_Method()
        {
            WriteFlash0x04_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x04_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x04_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x04, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x04_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x03 text boxes and button and writing to
        /// address 0x03.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x03_Method()
        {
            WriteFlash0x03_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x03_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x03_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x03, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x03_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x02 text boxes and button and writing to
        /// address 0x02.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x02_Method()
        {
            WriteFlash0x02_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x02_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x02_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x02, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x02_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x01 text boxes and button and writing to
        /// address 0x01.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x01_Method()
        {
            WriteFlash0x01_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x01_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x01_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x01, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x01_Button.Enabled = true;
            return result;
        }

        /// <summary>
        /// Same sequence as the 0x0A method, using the 0x00 text boxes and button and writing to
        /// address 0x00, the lowest address with a write method here.
        /// </summary>
        async Task<Boolean> WriteEEPROM0x00_Method()
        {
            WriteFlash0x00_Button.Enabled = false;
            MemMap_EEPROMwriteResult_tbox.Text = "";
            int dataWriteHi, dataWriteLo;
            Boolean ParseLo = Int32.TryParse(EEPROM_0x00_dataLo_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteLo);
            Boolean ParseHi = Int32.TryParse(EEPROM_0x00_dataHi_tbox.Text, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out dataWriteHi);
            Boolean result;
            if (ParseLo && ParseHi) // input verification by tryparse            
            {
                int dataWrite = (dataWriteHi << 0x10) + dataWriteLo; // combine the ms 2 bytes and ls 2 bytes of the write form into 1 4byte int. 
                result = await EEPROM_Write(0x00, (uint)dataWrite);
                MemMap_EEPROMwriteResult_tbox.Text = result.ToString();
            }
            else
            {
                MessageBox.Show("Error reading data input", "Input check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            WriteFlash0x00_Button.Enabled = true;
            return result;
        }
        #endregion Write_EEPROM_Addresses

        /// <summary>
        /// Saves the current contents of the address text boxes, not values read from the device,
        /// into EEPROM_Data.dat beside the executable, replacing any earlier file, then opens that
        /// file in Notepad. Each address line holds "Address 0xNN:", a tab, the high box, a space
        /// and the low box, which is the layout the load handler splits on.
        /// </summary>
        private void memInterface_WriteToFile_btn_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the text is built and written, and is enabled again
            // after Notepad has been launched.
            memInterface_WriteToFile_btn.Enabled = false;
            // Create path string and file directory
            string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\EEPROM_Data.dat";

            // Create some file headers 
            string fileText = "// Writing ADA4558 EEPROM contents to file" + Environment.NewLine;
            // The header lines all begin with "// " so that the load handler recognises and skips
            // them, and any new header line must keep that prefix. Date and time come from two
            // separate clock reads.
            fileText += "// Date: " + DateTime.Today.ToString("dd-MM-yyyy") + Environment.NewLine;
            fileText += "// Time: " + DateTime.Now.ToString("HH:mm:ss") + Environment.NewLine;

            // Address contents
            fileText += "Address 0x00:\t" + EEPROM_0x00_dataHi_tbox.Text + " " + EEPROM_0x00_dataLo_tbox.Text + Environment.NewLine;
            // Worked example: high box "1234" and low box "ABCD" for 0x01 produce "Address 0x01:",
            // a tab, then "1234 ABCD". The load splits this into the four cells "Address",
            // "0x01:", "1234" and "ABCD". Box text containing a space or tab would add cells and
            // shift the values on reload.
            fileText += "Address 0x01:\t" + EEPROM_0x01_dataHi_tbox.Text + " " + EEPROM_0x01_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x02:\t" + EEPROM_0x02_dataHi_tbox.Text + " " + EEPROM_0x02_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x03:\t" + EEPROM_0x03_dataHi_tbox.Text + " " + EEPROM_0x03_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x04:\t" + EEPROM_0x04_dataHi_tbox.Text + " " + EEPROM_0x04_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x05:\t" + EEPROM_0x05_dataHi_tbox.Text + " " + EEPROM_0x05_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x06:\t" + EEPROM_0x06_dataHi_tbox.Text + " " + EEPROM_0x06_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x07:\t" + EEPROM_0x07_dataHi_tbox.Text + " " + EEPROM_0x07_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x08:\t" + EEPROM_0x08_dataHi_tbox.Text + " " + EEPROM_0x08_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x09:\t" + EEPROM_0x09_dataHi_tbox.Text + " " + EEPROM_0x09_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x0A:\t" + EEPROM_0x0A_dataHi_tbox.Text + " " + EEPROM_0x0A_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x0B:\t" + EEPROM_0x0B_dataHi_tbox.Text + " " + EEPROM_0x0B_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x0C:\t" + EEPROM_0x0C_dataHi_tbox.Text + " " + EEPROM_0x0C_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x0D:\t" + EEPROM_0x0D_dataHi_tbox.Text + " " + EEPROM_0x0D_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x0E:\t" + EEPROM_0x0E_dataHi_tbox.Text + " " + EEPROM_0x0E_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x0F:\t" + EEPROM_0x0F_dataHi_tbox.Text + " " + EEPROM_0x0F_dataLo_tbox.Text + Environment.NewLine;

            // Only addresses 0x00 to 0x0F, 0x12 and 0x17 to 0x1E are saved, 25 lines in all.
            // Addresses 0x10, 0x11 and 0x13 to 0x16 have no line, and the load switch lists
            // exactly the same 25 labels.
            fileText += "Address 0x12:\t" + EEPROM_0x12_dataHi_tbox.Text + " " + EEPROM_0x12_dataLo_tbox.Text + Environment.NewLine;

            // The block from 0x17 to 0x1E uses the same two-box layout, so each label written here
            // must match a case label in the load handler, including the trailing colon.
            fileText += "Address 0x17:\t" + EEPROM_0x17_dataHi_tbox.Text + " " + EEPROM_0x17_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x18:\t" + EEPROM_0x18_dataHi_tbox.Text + " " + EEPROM_0x18_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x19:\t" + EEPROM_0x19_dataHi_tbox.Text + " " + EEPROM_0x19_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x1A:\t" + EEPROM_0x1A_dataHi_tbox.Text + " " + EEPROM_0x1A_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x1B:\t" + EEPROM_0x1B_dataHi_tbox.Text + " " + EEPROM_0x1B_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x1C:\t" + EEPROM_0x1C_dataHi_tbox.Text + " " + EEPROM_0x1C_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x1D:\t" + EEPROM_0x1D_dataHi_tbox.Text + " " + EEPROM_0x1D_dataLo_tbox.Text + Environment.NewLine;
            fileText += "Address 0x1E:\t" + EEPROM_0x1E_dataHi_tbox.Text + " " + EEPROM_0x1E_dataLo_tbox.Text + Environment.NewLine;

            // write to file 
            File.WriteAllText(path, fileText);

            // Start notepad to show results 
            Process.Start("notepad.exe", path);

            // The button is re-enabled after the file has been written and Notepad has been
            // started.
            memInterface_WriteToFile_btn.Enabled = true;
        }

        /// <summary>
        /// Restores the address text boxes from EEPROM_Data.dat, the file the save handler writes,
        /// without writing anything to the device. The values only reach the EEPROM when the
        /// per-address write buttons are pressed. Boxes with no matching row in the file keep their
        /// current text.
        /// </summary>
        private void memInterface_LoadFromFile_btn_Click(object sender, EventArgs e)
        {
            // The early return for a missing file re-enables the button itself, because it leaves
            // before the re-enable at the end of the method.
            memInterface_LoadFromFile_btn.Enabled = false; 
            string path = Path.GetDirectoryName(Application.ExecutablePath) + @"\EEPROM_Data.dat";
            // The load always reads the fixed file name next to the executable, which is the same
            // path the save button writes to. Until a save has made it, there is nothing to load.
            if (!File.Exists(path))
            {
                MessageBox.Show("No saved data file found", "Load from file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                memInterface_LoadFromFile_btn.Enabled = true;
                return;
            }
            // Rows are handled one at a time in file order, so if a label appears twice the later
            // row wins.
            List<string> fileRows = File.ReadAllLines(path).ToList();
            foreach (string row in fileRows)
            {
                // Splitting on both tab and space turns a saved line into the word "Address", the
                // address label, the high value and the low value. An empty high box saves as a
                // tab and a space before the low value, which gives an empty third cell. In that
                // case the high box is restored empty and the low box still gets its value.
                string[] cells = row.Split('\t', ' ');   
                // Header rows written by the save button begin with "// ", so their first cell is
                // "//" and they are skipped, as are blank rows and rows too short to hold a word.
                if (cells[0] != "//" && cells.Length >= 4)
                {
                        // Only the second cell is matched, trailing colon included, so the first
                        // word of the row is not checked. Cells after the fourth are ignored, and
                        // a label outside the 25 cases leaves every box unchanged.
                        switch (cells[1])
                        {
                            // Cells 2 and 3 are copied as plain text without any hex check. A bad
                            // value only shows up when the matching write method parses it and
                            // reports the input error.
                            case "0x00:":
                                EEPROM_0x00_dataHi_tbox.Text = cells[2];
                                EEPROM_0x00_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x01:":
                                EEPROM_0x01_dataHi_tbox.Text = cells[2];
                                EEPROM_0x01_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x02:":
                                EEPROM_0x02_dataHi_tbox.Text = cells[2];
                                EEPROM_0x02_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x03:":
                                EEPROM_0x03_dataHi_tbox.Text = cells[2];
                                EEPROM_0x03_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x04:":
                                EEPROM_0x04_dataHi_tbox.Text = cells[2];
                                EEPROM_0x04_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x05:":
                                EEPROM_0x05_dataHi_tbox.Text = cells[2];
                                EEPROM_0x05_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x06:":
                                EEPROM_0x06_dataHi_tbox.Text = cells[2];
                                EEPROM_0x06_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x07:":
                                EEPROM_0x07_dataHi_tbox.Text = cells[2];
                                EEPROM_0x07_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x08:":
                                EEPROM_0x08_dataHi_tbox.Text = cells[2];
                                EEPROM_0x08_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x09:":
                                EEPROM_0x09_dataHi_tbox.Text = cells[2];
                                EEPROM_0x09_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x0A:":
                                EEPROM_0x0A_dataHi_tbox.Text = cells[2];
                                EEPROM_0x0A_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x0B:":
                                EEPROM_0x0B_dataHi_tbox.Text = cells[2];
                                EEPROM_0x0B_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x0C:":
                                EEPROM_0x0C_dataHi_tbox.Text = cells[2];
                                EEPROM_0x0C_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x0D:":
                                EEPROM_0x0D_dataHi_tbox.Text = cells[2];
                                EEPROM_0x0D_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x0E:":
                                EEPROM_0x0E_dataHi_tbox.Text = cells[2];
                                EEPROM_0x0E_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x0F:":
                                EEPROM_0x0F_dataHi_tbox.Text = cells[2];
                                EEPROM_0x0F_dataLo_tbox.Text = cells[3];
                                break;

                            // Labels 0x10, 0x11 and 0x13 to 0x16 have no case and fall through the
                            // switch with no effect, matching the addresses the save handler
                            // leaves out.
                            case "0x12:":
                                EEPROM_0x12_dataHi_tbox.Text = cells[2];
                                EEPROM_0x12_dataLo_tbox.Text = cells[3];
                                break;

                            // Cases 0x17 to 0x1E restore the same boxes the save handler reads for
                            // those addresses, cell 2 into the high box and cell 3 into the low
                            // box.
                            case "0x17:":
                                EEPROM_0x17_dataHi_tbox.Text = cells[2];
                                EEPROM_0x17_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x18:":
                                EEPROM_0x18_dataHi_tbox.Text = cells[2];
                                EEPROM_0x18_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x19:":
                                EEPROM_0x19_dataHi_tbox.Text = cells[2];
                                EEPROM_0x19_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x1A:":
                                EEPROM_0x1A_dataHi_tbox.Text = cells[2];
                                EEPROM_0x1A_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x1B:":
                                EEPROM_0x1B_dataHi_tbox.Text = cells[2];
                                EEPROM_0x1B_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x1C:":
                                EEPROM_0x1C_dataHi_tbox.Text = cells[2];
                                EEPROM_0x1C_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x1D:":
                                EEPROM_0x1D_dataHi_tbox.Text = cells[2];
                                EEPROM_0x1D_dataLo_tbox.Text = cells[3];
                                break;
                            case "0x1E:":
                                EEPROM_0x1E_dataHi_tbox.Text = cells[2];
                                EEPROM_0x1E_dataLo_tbox.Text = cells[3];
                                break;
                        } 
                }
            }
            // Reached after every row has been processed, so the button comes back only once all
            // matched boxes have been filled.
            memInterface_LoadFromFile_btn.Enabled = true;
        }

        #region Button_Clicks

        #region Coefficient_Writing
        /// <summary>
        /// Each click handler awaits its write method, so the UI thread is not blocked while the
        /// write runs, and does nothing else. Any logic for a coefficient write therefore belongs
        /// in its method, not in the handler.
        /// </summary>
        private async void P_Coeff0_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff0_write_Method();
        }
        private async void P_Coeff1_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff1_write_Method();
        }
        private async void P_Coeff2_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff2_write_Method();
        }
        private async void P_Coeff3_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff3_write_Method();
        }
        private async void P_Coeff4_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff4_write_Method();
        }
        private async void P_Coeff5_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff5_write_Method();
        }
        private async void P_Coeff6_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff6_write_Method();
        }
        private async void P_Coeff7_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff7_write_Method();
        }
        private async void P_Coeff8_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff8_write_Method();
        }
        private async void P_Coeff9_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff9_write_Method();
        }
        private async void P_Coeff10_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff10_write_Method();
        }
        private async void P_Coeff11_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff11_write_Method();
        }
        private async void P_Coeff12_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff12_write_Method();
        }
        private async void P_Coeff13_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff13_write_Method();
        }
        private async void P_Coeff14_write_btn_Click(object sender, EventArgs e)
        {
            await P_Coeff14_write_Method();
        }
        /// <summary>
        /// Temp_Coeff handlers follow the same forwarding pattern as the P_Coeff handlers above.
        /// </summary>
        private async void Temp_Coeff_0_write_btn_Click(object sender, EventArgs e)
        {
            await Temp_Coeff_0_write_Method();
        }
        private async void Temp_Coeff_1_write_btn_Click(object sender, EventArgs e)
        {
            await Temp_Coeff_1_write_Method();
        }
        private async void Temp_Coeff_2_write_btn_Click(object sender, EventArgs e)
        {
            await Temp_Coeff_2_write_Method();
        }
        /// <summary>
        /// Int_Temp_Coeff handlers likewise only await their write methods.
        /// </summary>
        private async void Int_Temp_Coeff_0_write_btn_Click(object sender, EventArgs e)
        {
            await Int_Temp_Coeff_0_write_Method();
        }
        private async void Int_Temp_Coeff_1_write_btn_Click(object sender, EventArgs e)
        {
            await Int_Temp_Coeff_1_write_Method();
        }
        /// <summary>
        /// Forwards the PGA_VICM button to its write method in the same way.
        /// </summary>
        private async void PGA_VICM_write_btn_Click(object sender, EventArgs e)
        {
            await PGA_VICM_write_Method();
        }
        /// <summary>
        /// Forwards the Temp_coeff_K button to its write method in the same way, and is the last
        /// handler in the coefficient region.
        /// </summary>
        private async void Temp_coeff_K_write_btn_Click(object sender, EventArgs e)
        {
            await Temp_coeff_K_write_Method();
        }
        #endregion Coefficient_Writing 
        #endregion Button_Clicks
    }
}
