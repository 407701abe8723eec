/*
 * Drives the memory map window through FormHarness, one test per job. Each test runs with a fresh
 * form and an in-process Device on the harness's shared UI thread, fills text boxes, clicks a
 * button and pumps until the job shows a result. It then checks the boxes, the captured message
 * box captions, the frames counted in Sent, or the device's memory read back through ToDevice.
 * Preset and EnableConfigMode prepare the device first: writes need configuration mode, reads do
 * not. The save and load test also shares a data file next to the executable and a changed PATH.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVAL_ADA4558_Tests
{
    /// <summary>
    /// One test per job of the window, driven through its buttons as a user drives them.
    /// </summary>
    public class JobTests
    {
        // The EEPROM addresses that read all, write all, save and load cover.
        private static readonly byte[] Listed = Enumerable.Range(0x00, 0x10).Concat(new[] { 0x12 }).Concat(Enumerable.Range(0x17, 8)).Select(a => (byte)a).ToArray();

        /// <summary>
        /// Builds a half-word box name from the address in two uppercase hex digits; for example
        /// 0x1E gives "EEPROM_0x1E_dataHi_tbox".
        /// </summary>
        private static string Hi(byte address) { return "EEPROM_0x" + address.ToString("X2") + "_dataHi_tbox"; }
        private static string Lo(byte address) { return "EEPROM_0x" + address.ToString("X2") + "_dataLo_tbox"; }

        [Fact]
        public void SwitchingTheViewShowsOneMemoryAtATime()
        {
            FormHarness.Run(h =>
            {
                // The form starts on the system register view, with both EEPROM group boxes
                // hidden.
                Assert.True(h.Find<Button>("memInterface_En_ReadAllSysReg_btn").Visible);
                Assert.True(h.Box("MemMap_SysReg_WriteResult_tbox").Visible);
                Assert.False(h.Find<GroupBox>("groupBox_ADA4558EEPROM").Visible);
                Assert.False(h.Find<GroupBox>("groupBox_FileAccess").Visible);

                // ShowEEPROM sets the combo box to index 1, and index 0 switches back.
                h.ShowEEPROM();
                Assert.True(h.Find<GroupBox>("groupBox_ADA4558EEPROM").Visible);
                Assert.True(h.Find<GroupBox>("groupBox_FileAccess").Visible);
                Assert.True(h.Find<Button>("memInterface_WriteAll_EEPROM_btn").Visible);
                Assert.True(h.Box("MemMap_EEPROMwriteResult_tbox").Visible);
                Assert.False(h.Find<Button>("memInterface_En_ReadAllSysReg_btn").Visible);
                Assert.False(h.Box("MemMap_SysReg_WriteResult_tbox").Visible);

                h.Find<ComboBox>("Memory_Registers_Name").SelectedIndex = 0;
                Assert.False(h.Find<GroupBox>("groupBox_ADA4558EEPROM").Visible);
                Assert.True(h.Find<Button>("memInterface_En_ReadAllSysReg_btn").Visible);
            });
        }

        [Fact]
        public void AWriteIsRefusedUntilConfigurationModeIsEnabled()
        {
            FormHarness.Run(h =>
            {
                TextBox result = h.Box("MemMap_SysReg_WriteResult_tbox");
                // Without configuration mode, the device answers a write with
                // ConditionsNotCorrect, so the result box reads "False".
                h.Box("LIN_Reg_0x00_tbox").Text = "1A2B3";
                h.Click("P_Coeff0_write_btn", () => result.Text != "");
                Assert.Equal("False", result.Text);
                // Sent counts every frame the form has sent since it was built, so an extra frame
                // added to the write job changes this number.
                Assert.Equal(4, h.Sent.Count);

                // Clicks the form's config mode button and waits until that button is enabled
                // again.
                h.EnableConfigMode();
                h.Click("P_Coeff0_write_btn", () => result.Text != "");
                Assert.Equal("True", result.Text);
            });
        }

        [Fact]
        public void ReadingARegisterShowsTheDevicesValueInItsFormat()
        {
            FormHarness.Run(h =>
            {
                // Preset writes through the device directly, so nothing it sends appears in Sent.
                h.Preset(d => d.Write_System_Reg_4Byte, 0x00, 0x1A2B);
                h.Preset(d => d.Write_System_Reg_2Byte, 0xB1, 0x1C);
                TextBox coeff = h.Box("LIN_Reg_0x00_tbox"), gain = h.Box("LIN_Reg_0xB1_tbox");

                // The coefficient box shows five hex digits, so 0x1A2B appears as "01A2B". Gain
                // register 0xB1 shows "1C", and its value box shows the decimal 28.
                h.Click("P_Coeff0_Read", () => coeff.Text != "");
                Assert.Equal("01A2B", coeff.Text);
                h.Click("PGA_Gain_read_btn", () => gain.Text != "");
                Assert.Equal("1C", gain.Text);
                Assert.Equal("28", h.Box("PGA_Gain_Value_LINreg_tbox").Text);
            });
        }

        [Fact]
        public void WritingARegisterReachesTheDevice_BadHexSendsNothing()
        {
            FormHarness.Run(h =>
            {
                h.EnableConfigMode();
                TextBox result = h.Box("MemMap_SysReg_WriteResult_tbox"), box = h.Box("LIN_Reg_0xBC_tbox");
                // The top bit is set, so this checks that all 32 bits reach register 0xBC and read
                // back unchanged.
                box.Text = "80000001";
                h.Click("Fault_Status_write_btn", () => result.Text != "");
                Assert.Equal("True", result.Text);
                Assert.Equal(0x80000001u, h.ToDevice(d => d.Read_System_Reg_32Bit, 0xBC));

                int sent = h.Sent.Count;
                // A "0x" prefix fails the hex check: an "Input check" box appears, no frame goes
                // out and the result box stays empty.
                box.Text = "0x12";
                h.Click("Fault_Status_write_btn", () => h.MessageBoxes.Count > 0);
                Assert.Equal(new[] { "Input check" }, h.MessageBoxes);
                Assert.Equal(sent, h.Sent.Count);
                Assert.Equal("", result.Text);
            });
        }

        [Fact]
        public void ARegisterIsWrittenWithTheWidthOfItsRead()
        {
            FormHarness.Run(h =>
            {
                h.EnableConfigMode();
                TextBox result = h.Box("MemMap_SysReg_WriteResult_tbox");
                // Register 0x90 keeps only the low 16 bits, since the device masks a 2-byte write
                // with 0xFFFF: "12345" becomes 0x2345.
                h.Box("LIN_Reg_0x90_tbox").Text = "12345";
                h.Click("ADC_Data_Pres_write_btn", () => result.Text != "");
                Assert.Equal("True", result.Text);
                Assert.Equal(0x2345u, h.ToDevice(d => d.Read_System_Reg_32Bit, 0x90));
            });
        }

        [Fact]
        public void ReadAllFillsEveryRegisterBox()
        {
            FormHarness.Run(h =>
            {
                h.Preset(d => d.Write_System_Reg_4Byte, 0xD7, 0xCAFEF00D);
                h.Click("memInterface_En_ReadAllSysReg_btn", () => h.MessageBoxes.Count > 0);
                Assert.Equal(new[] { "Read all values from system registers" }, h.MessageBoxes);

                // OfType on Form.Controls looks only at the form's direct children. Registers the
                // device never set read as 0, so every box still gets text.
                TextBox[] boxes = h.Form.Controls.OfType<TextBox>().Where(b => b.Name.StartsWith("LIN_Reg_")).ToArray();
                Assert.Equal(46, boxes.Length);
                Assert.All(boxes, b => Assert.NotEqual("", b.Text));
                Assert.Equal("CAFEF00D", h.Box("LIN_Reg_0xD7_tbox").Text);
            });
        }

        [Fact]
        public void ReadingAnEEPROMWordShowsItsHalves()
        {
            FormHarness.Run(h =>
            {
                // Waiting on the read button's Enabled state lets the job's answer arrive before
                // the halves are checked.
                h.Preset(d => d.Write_EEPROM_Request, 0x11, 0x1234ABCD);
                h.ShowEEPROM();
                Button read = h.Find<Button>("ReadFlash0x11_Button");
                h.Click("ReadFlash0x11_Button", () => read.Enabled);
                Assert.Equal("1234", h.Box(Hi(0x11)).Text);
                // The word 0x1234ABCD splits into an upper half 1234 and a lower half ABCD, each
                // four digits.
                Assert.Equal("ABCD", h.Box(Lo(0x11)).Text);
            });
        }

        [Fact]
        public void WritingAnEEPROMWordJoinsItsHalves_BadHexSendsNothing()
        {
            FormHarness.Run(h =>
            {
                h.EnableConfigMode();
                h.ShowEEPROM();
                TextBox result = h.Box("MemMap_EEPROMwriteResult_tbox");
                // The high half fills the upper 16 bits: "8001" and "00FF" join as 0x800100FF.
                h.Box(Hi(0x05)).Text = "8001";
                h.Box(Lo(0x05)).Text = "00FF";
                h.Click("WriteFlash0x05_Button", () => result.Text != "");
                Assert.Equal("True", result.Text);
                Assert.Equal(0x800100FFu, h.ToDevice(d => d.Read_EEPROM_Request, 0x05));

                int sent = h.Sent.Count;
                // "GG" fails the hex check, so the count of sent frames must stay the same.
                h.Box(Lo(0x05)).Text = "GG";
                h.Click("WriteFlash0x05_Button", () => h.MessageBoxes.Count > 0);
                Assert.Equal(new[] { "Input check" }, h.MessageBoxes);
                Assert.Equal(sent, h.Sent.Count);

                // A word written while another write still waits for its answer takes its turn:
                // the first write's lost frame goes out again with its own address and data.
                Button first = h.Find<Button>("WriteFlash0x01_Button"), second = h.Find<Button>("WriteFlash0x02_Button");
                h.Box(Hi(0x01)).Text = "1111";
                h.Box(Lo(0x01)).Text = "2222";
                h.Box(Hi(0x02)).Text = "3333";
                h.Box(Lo(0x02)).Text = "4444";
                // Lost = 1 drops the first write's frame before the device sees it. The second
                // click comes while the first is still pending, and both buttons must end enabled
                // with each word at its own address.
                h.Lost = 1;
                first.PerformClick();
                h.Click("WriteFlash0x02_Button", () => first.Enabled && second.Enabled);
                Assert.Equal(0x11112222u, h.ToDevice(d => d.Read_EEPROM_Request, 0x01));
                Assert.Equal(0x33334444u, h.ToDevice(d => d.Read_EEPROM_Request, 0x02));
            });
        }

        [Fact]
        public void ReadAllFillsTheListedEEPROMWords()
        {
            FormHarness.Run(h =>
            {
                // 0x1E is the last address in Listed, which runs 0x00 to 0x0F, then 0x12, then
                // 0x17 to 0x1E: 25 addresses.
                h.Preset(d => d.Write_EEPROM_Request, 0x1E, 0x00010002);
                h.ShowEEPROM();
                h.Click("memInterface_ReadAll_EEPROM_btn", () => h.MessageBoxes.Count > 0);
                Assert.Equal(new[] { "Read all values from EEPROM" }, h.MessageBoxes);

                Assert.All(Listed, a => Assert.Equal(4, h.Box(Lo(a)).Text.Length));
                Assert.Equal("0001", h.Box(Hi(0x1E)).Text);
                Assert.Equal("0002", h.Box(Lo(0x1E)).Text);
                // 0x10 is not in Listed, so read all leaves its boxes empty.
                Assert.Equal("", h.Box(Hi(0x10)).Text);
            });
        }

        [Fact]
        public void WriteAllIsTrueOnlyWhenEveryWordIsWritten()
        {
            FormHarness.Run(h =>
            {
                h.EnableConfigMode();
                h.ShowEEPROM();
                TextBox result = h.Box("MemMap_EEPROMwriteResult_tbox");
                foreach (byte a in Listed)
                {
                    // Each high half carries its address, for example "001E", so word 0x1E must
                    // read back as 0x001EABCD.
                    h.Box(Hi(a)).Text = "00" + a.ToString("X2");
                    h.Box(Lo(a)).Text = "ABCD";
                }
                h.Click("memInterface_WriteAll_EEPROM_btn", () => h.MessageBoxes.Count > 0);
                Assert.Equal("True", result.Text);
                Assert.Equal(0x001EABCDu, h.ToDevice(d => d.Read_EEPROM_Request, 0x1E));

                h.MessageBoxes.Clear();
                // The bad word makes an "Input check" box appear before the summary box, so the
                // wait is for two captions.
                h.Box(Lo(0x07)).Text = "XYZ";
                h.Click("memInterface_WriteAll_EEPROM_btn", () => h.MessageBoxes.Count > 1);
                Assert.Equal(new[] { "Input check", "Write all values to EEPROM" }, h.MessageBoxes);
                Assert.Equal("False", result.Text);
            });
        }

        [Fact]
        public void SavedEEPROMBoxesLoadAgain()
        {
            // The save job opens the file in Notepad: the stand-in in stubs/ serves.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
            // Prepending puts stubs ahead of every other PATH directory. The change remains for
            // the rest of the test run.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            FormHarness.Run(h =>
            {
                h.ShowEEPROM();
                // Before anything is saved, the load says so and its button stays usable.
                h.Click("memInterface_LoadFromFile_btn", () => h.MessageBoxes.Count > 0);
                Assert.Equal(new[] { "Load from file" }, h.MessageBoxes);
                Assert.True(h.Find<Button>("memInterface_LoadFromFile_btn").Enabled);

                foreach (byte a in Listed)
                {
                    // Every box gets a value unique to its address, for example "101E" and "F01E"
                    // for 0x1E, so a load that mixes up addresses fails.
                    h.Box(Hi(a)).Text = "1" + a.ToString("X3");
                    h.Box(Lo(a)).Text = "F" + a.ToString("X3");
                }
                // done is already true, so Pump returns without pumping. The save, and the load
                // below, must finish within the click itself.
                h.Click("memInterface_WriteToFile_btn", () => true);
                foreach (byte a in Listed)
                {
                    h.Box(Hi(a)).Text = h.Box(Lo(a)).Text = "";
                }

                h.Click("memInterface_LoadFromFile_btn", () => true);
                // Deleting the file before the asserts lets the next run's "before anything is
                // saved" check hold even if an assert fails.
                File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + @"\EEPROM_Data.dat");
                Assert.All(Listed, a => Assert.Equal("1" + a.ToString("X3") + " F" + a.ToString("X3"), h.Box(Hi(a)).Text + " " + h.Box(Lo(a)).Text));
            });
        }
    }
}
