/*
 * Drives the memory-map form's traffic to the device: one handler puts the part into configuration
 * mode with a password frame and then a select frame, bulk handlers read or write a fixed list of
 * system registers or EEPROM words one after another, and per-address buttons write single EEPROM
 * words. The low-level writers pack an address and value into a shared diagnostic frame, send it,
 * wait a fixed time and then read a shared positive-response flag, resending up to three more
 * times while that flag stays false. Those writers hold diagFrameLock across that whole sequence,
 * because the frame fields and the flag are shared state. Bulk handlers disable the memory-map
 * buttons while they run and re-enable them after a completion message box.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using EVAL_ADA4558_Library.Models;
using EVAL_ADA4558_Library;
using System.Linq;

namespace EVAL_ADA4558_UI
{
  public partial class MemoryMap_Interface_Form : Form
  {
    /// <summary>
    /// Sends the password frame up to three times and then the select frame up to three times, each
    /// send followed by a 300 ms wait before the shared flag is checked. The button stays disabled
    /// for the whole sequence, which takes between about 0.6 s and 1.8 s.
    /// </summary>
    private async void memInterface_En_ConfigMode_btn_Click(object sender, EventArgs e)
    {
      memInterface_En_ConfigMode_btn.Enabled = false;

      sendDiagFrame(ada4558DiagFrames.Test_Mode_Password.UUD_Frame);
      await Task.Delay(300);

      // A retry happens only when the flag read after the previous wait is false, so a positive
      // answer on the first try skips both retries.
      if (!ada4558DiagFrames.UUD_Response_Positive)
      {
        sendDiagFrame(ada4558DiagFrames.Test_Mode_Password.UUD_Frame);
        await Task.Delay(300);
      }
      if (!ada4558DiagFrames.UUD_Response_Positive)
      {
        sendDiagFrame(ada4558DiagFrames.Test_Mode_Password.UUD_Frame);
        await Task.Delay(300);
      }

      // Setting DATA1 before the send makes the select frame carry the value 1. This step runs
      // once the password attempts end, whatever their last result.
      ada4558DiagFrames.Test_Mode_Select.DATA1 = 1;
      sendDiagFrame(ada4558DiagFrames.Test_Mode_Select.UUD_Frame);
      await Task.Delay(300);
      if (!ada4558DiagFrames.UUD_Response_Positive)
      {
        sendDiagFrame(ada4558DiagFrames.Test_Mode_Select.UUD_Frame);
        await Task.Delay(300);
      }
      if (!ada4558DiagFrames.UUD_Response_Positive)
      {
        sendDiagFrame(ada4558DiagFrames.Test_Mode_Select.UUD_Frame);
        await Task.Delay(300);
      }

      memInterface_En_ConfigMode_btn.Enabled = true;


    }

    /// <summary>
    /// Reads the system registers strictly one at a time: each await finishes before the next read
    /// starts, so these reads never overlap one another. The six memory-map buttons are disabled
    /// first, so no other bulk or file action can start meanwhile.
    /// </summary>
    private async void memInterface_En_ReadAllSysReg_btn_Click(object sender, EventArgs e)
    {
      memInterface_ReadAll_EEPROM_btn.Enabled = false;
      memInterface_WriteAll_EEPROM_btn.Enabled = false;
      memInterface_En_ConfigMode_btn.Enabled = false;
      memInterface_En_ReadAllSysReg_btn.Enabled = false;
      memInterface_LoadFromFile_btn.Enabled = false;
      memInterface_WriteToFile_btn.Enabled = false;

      await P_Coeff0_Read_Method();
      await P_Coeff1_Read_Method();
      await P_Coeff2_Read_Method();
      await P_Coeff3_Read_Method();
      await P_Coeff4_Read_Method();
      await P_Coeff5_Read_Method();
      await P_Coeff6_Read_Method();
      await P_Coeff7_Read_Method();
      await P_Coeff8_Read_Method();
      await P_Coeff9_Read_Method();
      await P_Coeff10_Read_Method();
      await P_Coeff11_Read_Method();
      await P_Coeff12_Read_Method();
      await P_Coeff13_Read_Method();
      await P_Coeff14_Read_Method();
      await Temp_Coeff_0_Read_Method();
      await Temp_Coeff_1_Read_Method();
      await Temp_Coeff_2_Read_Method();
      await Int_Temp_Coeff_0_Read_Method();
      await Int_Temp_Coeff_1_Read_Method();
      await PGA_VICM_Read_Method();
      await Temp_Coeff_K_Read_Method();
      await ADC_Data_Pres_Read_Method();
      await ADC_Data_Temp_Read_Method();
      await ADC_data_extTs_Read_Method();
      await ADC_Data_ExtTs_Ref_Read_Method();
      await ADC_Data_Pres_S1_Read_Method();
      await PGA_Ctrl_Read_Method();
      await PGA_Gain_Read_Method();
      await PGA_DAC_1_2_Read_Method();
      await PGA_DAC_3_4_Read_Method();
      await PGA_DAC_5_Read_Method();
      await ExtTs_Gain_Read_Method();
      await ExtTs_Isnk_Read_Method();
      await EEPROM_Status_Read_Method();
      await Fault_Status_Read_Method();
      await Fault_Enables_Read_Method();
      await Fault_Log_Enables_Read_Method();
      await Silicon_Rev_ID_Read_Method();
      await Wafer_Info1_Read_Method();
      await Wafer_Info2_Read_Method();
      await Software_Rev_Read_Method();
      await Probe2_Datacode_Read_Method();
      await Test1_Datacode_Read_Method();
      await Test2_Datacode_Read_Method();
      await Test3_Datacode_Read_Method();



      // The message appears after the last read returns, whatever the individual reads reported;
      // no per-register result is collected here.
      MessageBox.Show("Read sequence complete", "Read all values from system registers", MessageBoxButtons.OK, MessageBoxIcon.Information);

      memInterface_ReadAll_EEPROM_btn.Enabled = true;
      memInterface_WriteAll_EEPROM_btn.Enabled = true;
      memInterface_En_ConfigMode_btn.Enabled = true;
      memInterface_En_ReadAllSysReg_btn.Enabled = true;
      memInterface_LoadFromFile_btn.Enabled = true;
      memInterface_WriteToFile_btn.Enabled = true;
    }


    /// <summary>
    /// Index 0 shows the system-register controls and hides the EEPROM and file controls, and index
    /// 1 does the reverse. Any other index, including -1 when nothing is selected, leaves
    /// visibility unchanged.
    /// </summary>
    private void Memory_Registers_Name_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Memory_Registers_Name.SelectedIndex == 0) //System Registers
      {
        memInterface_En_ReadAllSysReg_btn.Visible = true;
        memInterface_ReadAll_EEPROM_btn.Visible = false;
        memInterface_WriteAll_EEPROM_btn.Visible = false;
        memInterface_LoadFromFile_btn.Visible = false;
        memInterface_WriteToFile_btn.Visible = false;
        Mem_Interface_EEPROM_Result_lbl.Visible = false;
        MemMap_EEPROMwriteResult_tbox.Visible = false;
        MemMap_SysReg_WriteResult_tbox.Visible = true;
        Mem_Interface_SysReg_Result_lbl.Visible = true;
        groupBox_ADA4558EEPROM.Visible = false;
        groupBox_FileAccess.Visible = false;
      }
      if (Memory_Registers_Name.SelectedIndex == 1) //EEPROM
      {
        memInterface_En_ReadAllSysReg_btn.Visible = false;
        memInterface_ReadAll_EEPROM_btn.Visible = true;
        memInterface_WriteAll_EEPROM_btn.Visible = true;
        memInterface_LoadFromFile_btn.Visible = true;
        memInterface_WriteToFile_btn.Visible = true;
        Mem_Interface_EEPROM_Result_lbl.Visible = true;
        MemMap_EEPROMwriteResult_tbox.Visible = true;
        groupBox_ADA4558EEPROM.Visible = true;
        groupBox_FileAccess.Visible = true;
        MemMap_SysReg_WriteResult_tbox.Visible = false;
        Mem_Interface_SysReg_Result_lbl.Visible = false;
      }
    }

    /// <summary>
    /// Reads 25 EEPROM words in ascending address order: 0x00 to 0x0F, then 0x12, then 0x17 to
    /// 0x1E. Addresses 0x10, 0x11 and 0x13 to 0x16 are not part of this sequence.
    /// </summary>
    private async void memInterface_ReadAll_EEPROM_btn_Click(object sender, EventArgs e)
    {
      memInterface_ReadAll_EEPROM_btn.Enabled = false;
      memInterface_WriteAll_EEPROM_btn.Enabled = false;
      memInterface_En_ConfigMode_btn.Enabled = false;
      memInterface_En_ReadAllSysReg_btn.Enabled = false;
      memInterface_LoadFromFile_btn.Enabled = false;
      memInterface_WriteToFile_btn.Enabled = false;

      await ReadEEPROM0x00_Method();
      await ReadEEPROM0x01_Method();
      await ReadEEPROM0x02_Method();
      await ReadEEPROM0x03_Method();
      await ReadEEPROM0x04_Method();
      await ReadEEPROM0x05_Method();
      await ReadEEPROM0x06_Method();
      await ReadEEPROM0x07_Method();
      await ReadEEPROM0x08_Method();
      await ReadEEPROM0x09_Method();
      await ReadEEPROM0x0A_Method();
      await ReadEEPROM0x0B_Method();
      await ReadEEPROM0x0C_Method();
      await ReadEEPROM0x0D_Method();
      await ReadEEPROM0x0E_Method();
      await ReadEEPROM0x0F_Method();
      await ReadEEPROM0x12_Method();
      await ReadEEPROM0x17_Method();
      await ReadEEPROM0x18_Method();
      await ReadEEPROM0x19_Method();
      await ReadEEPROM0x1A_Method();
      await ReadEEPROM0x1B_Method();
      await ReadEEPROM0x1C_Method();
      await ReadEEPROM0x1D_Method();
      await ReadEEPROM0x1E_Method();


      MessageBox.Show("Read sequence complete", "Read all values from EEPROM", MessageBoxButtons.OK, MessageBoxIcon.Information);


      memInterface_ReadAll_EEPROM_btn.Enabled = true;
      memInterface_WriteAll_EEPROM_btn.Enabled = true;
      memInterface_En_ConfigMode_btn.Enabled = true;
      memInterface_En_ReadAllSysReg_btn.Enabled = true;
      memInterface_LoadFromFile_btn.Enabled = true;
      memInterface_WriteToFile_btn.Enabled = true;
    }

    /// <summary>
    /// Writes the same 25 addresses as the read-all sequence, in the same order.
    /// </summary>
    private async void memInterface_WriteAll_EEPROM_btn_Click(object sender, EventArgs e)
    {
      memInterface_WriteAll_EEPROM_btn.Enabled = false;
      memInterface_En_ConfigMode_btn.Enabled = false;
      memInterface_En_ReadAllSysReg_btn.Enabled = false;
      memInterface_LoadFromFile_btn.Enabled = false;
      memInterface_WriteToFile_btn.Enabled = false;

      memInterface_ReadAll_EEPROM_btn.Enabled = false;

      bool write_success = false;

      // The non-short-circuit & makes every write run even after one returns false, and its
      // operands are evaluated left to right, so each write is awaited before the next begins. The
      // result is true only when all 25 writes report success; for example, if only 0x0A fails,
      // every later write is still sent and the result is false.
      write_success = await WriteEEPROM0x00_Method() & await WriteEEPROM0x01_Method() & await WriteEEPROM0x02_Method() & await WriteEEPROM0x03_Method() & await WriteEEPROM0x04_Method() & await WriteEEPROM0x05_Method() & await WriteEEPROM0x06_Method() & 
                      await WriteEEPROM0x07_Method() & await WriteEEPROM0x08_Method() & await WriteEEPROM0x09_Method() & await WriteEEPROM0x0A_Method() & await WriteEEPROM0x0B_Method() & await WriteEEPROM0x0C_Method() & await WriteEEPROM0x0D_Method() & 
                      await WriteEEPROM0x0E_Method() & await WriteEEPROM0x0F_Method() & await WriteEEPROM0x12_Method() & await WriteEEPROM0x17_Method() & await WriteEEPROM0x18_Method() & await WriteEEPROM0x19_Method() & await WriteEEPROM0x1A_Method() & 
                      await WriteEEPROM0x1B_Method() & await WriteEEPROM0x1C_Method() & await WriteEEPROM0x1D_Method() & await WriteEEPROM0x1E_Method();

      // bool.ToString puts "True" or "False" in the result box.
      MemMap_EEPROMwriteResult_tbox.Text = write_success.ToString();

      MessageBox.Show("Write sequence complete", "Write all values to EEPROM", MessageBoxButtons.OK, MessageBoxIcon.Information);

      memInterface_ReadAll_EEPROM_btn.Enabled = true;
      memInterface_WriteAll_EEPROM_btn.Enabled = true;
      memInterface_En_ConfigMode_btn.Enabled = true;
      memInterface_En_ReadAllSysReg_btn.Enabled = true;
      memInterface_LoadFromFile_btn.Enabled = true;
      memInterface_WriteToFile_btn.Enabled = true;

    }

    /// <summary>
    /// Held by EEPROM_Read and the write methods from setting a frame's data until its last flag
    /// check, so a request started meanwhile waits its turn instead of overwriting the shared
    /// frame data and response flag.
    /// </summary>
    private readonly SemaphoreSlim diagFrameLock = new SemaphoreSlim(1, 1);

    /// <summary>
    /// Sends a 32-bit EEPROM word as five data bytes: DATA1 is the address and DATA2 to DATA5 hold
    /// the value least significant byte first, so 0x12345678 goes out as 0x78, 0x56, 0x34, 0x12. It
    /// makes up to four sends with a 400 ms wait after each, so the lock may be held for up to 1.6
    /// s, and it returns the flag read after the final wait.
    /// </summary>
    async private Task<bool> EEPROM_Write(byte addr, uint data_in)
    {
      bool write_success = false;

      byte Byte0 = (byte)(data_in & 0x000000ff);
      byte Byte1 = (byte)((data_in >> 8) & 0x000000ff);
      byte Byte2 = (byte)((data_in >> 16) & 0x000000ff);
      byte Byte3 = (byte)((data_in >> 24) & 0x000000ff);



      // The lock is taken before any frame field is set, so a concurrent caller waits here instead
      // of failing.
      await diagFrameLock.WaitAsync();
      try
      {
        ada4558DiagFrames.Write_EEPROM_Request.DATA1 = addr;
        ada4558DiagFrames.Write_EEPROM_Request.DATA2 = Byte0;
        ada4558DiagFrames.Write_EEPROM_Request.DATA3 = Byte1;
        ada4558DiagFrames.Write_EEPROM_Request.DATA4 = Byte2;
        ada4558DiagFrames.Write_EEPROM_Request.DATA5 = Byte3;

        sendDiagFrame(ada4558DiagFrames.Write_EEPROM_Request.UUD_Frame);
        await Task.Delay(400);

        // Each check reads the flag only after the wait, so the result is whatever the flag holds
        // at that moment.
        write_success = ada4558DiagFrames.UUD_Response_Positive;
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_EEPROM_Request.UUD_Frame);
          await Task.Delay(400);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_EEPROM_Request.UUD_Frame);
          await Task.Delay(400);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_EEPROM_Request.UUD_Frame);
          await Task.Delay(400);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
      }
      finally
      {
        // Released in finally so that an exception from sending or waiting does not leave later
        // requests blocked at WaitAsync.
        diagFrameLock.Release();
      }
      return write_success;
    }

    /// <summary>
    /// Writes a two-byte system register. Only the low 16 bits of data_in are sent, low byte in
    /// DATA2 and high byte in DATA3, so 0x0001ABCD goes out as 0xCD, 0xAB and the upper bits are
    /// dropped. It uses the same four-attempt loop as EEPROM_Write but with 300 ms waits, holding
    /// the lock for up to 1.2 s.
    /// </summary>
    async private Task<bool> SysReg_Write(byte addr, uint data_in)
    {
      bool write_success = false;

      byte Byte0 = (byte)(data_in & 0x000000ff);
      byte Byte1 = (byte)((data_in >> 8) & 0x000000ff);

      await diagFrameLock.WaitAsync();
      try
      {
        ada4558DiagFrames.Write_System_Reg_2Byte.DATA1 = addr;
        ada4558DiagFrames.Write_System_Reg_2Byte.DATA2 = Byte0;
        ada4558DiagFrames.Write_System_Reg_2Byte.DATA3 = Byte1;

        sendDiagFrame(ada4558DiagFrames.Write_System_Reg_2Byte.UUD_Frame);
        await Task.Delay(300);

        write_success = ada4558DiagFrames.UUD_Response_Positive;
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_System_Reg_2Byte.UUD_Frame);
          await Task.Delay(300);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_System_Reg_2Byte.UUD_Frame);
          await Task.Delay(300);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_System_Reg_2Byte.UUD_Frame);
          await Task.Delay(300);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
      }
      finally
      {
        // This release matches the single WaitAsync above, which keeps the semaphore count at one.
        diagFrameLock.Release();
      }
      return write_success;
    }

    /// <summary>
    /// Uses the same byte layout as EEPROM_Write, with the address in DATA1 and the value least
    /// significant byte first in DATA2 to DATA5, but on the four-byte system-register frame and
    /// with 300 ms waits.
    /// </summary>
    async private Task<bool> SysReg_Write_4Byte(byte addr, uint data_in)
    {
      bool write_success = false;

      byte Byte0 = (byte)(data_in & 0x000000ff);
      byte Byte1 = (byte)((data_in >> 8) & 0x000000ff);
      byte Byte2 = (byte)((data_in >> 16) & 0x000000ff);
      byte Byte3 = (byte)((data_in >> 24) & 0x000000ff);

      await diagFrameLock.WaitAsync();
      try
      {
        ada4558DiagFrames.Write_System_Reg_4Byte.DATA1 = addr;
        ada4558DiagFrames.Write_System_Reg_4Byte.DATA2 = Byte0;
        ada4558DiagFrames.Write_System_Reg_4Byte.DATA3 = Byte1;
        ada4558DiagFrames.Write_System_Reg_4Byte.DATA4 = Byte2;
        ada4558DiagFrames.Write_System_Reg_4Byte.DATA5 = Byte3;

        sendDiagFrame(ada4558DiagFrames.Write_System_Reg_4Byte.UUD_Frame);
        await Task.Delay(300);

        write_success = ada4558DiagFrames.UUD_Response_Positive;
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_System_Reg_4Byte.UUD_Frame);
          await Task.Delay(300);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_System_Reg_4Byte.UUD_Frame);
          await Task.Delay(300);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
        if (!write_success)
        {
          sendDiagFrame(ada4558DiagFrames.Write_System_Reg_4Byte.UUD_Frame);
          await Task.Delay(300);
          write_success = ada4558DiagFrames.UUD_Response_Positive;
        }
      }
      finally
      {
        diagFrameLock.Release();
      }
      return write_success;
    }

   
    /// <summary>
    /// Each single-word button writes one EEPROM address on its own. Unlike the bulk actions, these
    /// handlers do not disable other buttons; a click made during a write waits in EEPROM_Write
    /// until that write is done.
    /// </summary>
    private async void WriteFlash0x1E_Button_Click(object sender, EventArgs e)
    {
      // The bool returned by the write is not used by this handler.
      await WriteEEPROM0x1E_Method();
    }

    private async void WriteFlash0x1D_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x1D_Method();
    }

    private async void WriteFlash0x1C_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x1C_Method();
    }

    private async void WriteFlash0x1B_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x1B_Method();
    }

    private async void WriteFlash0x1A_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x1A_Method();
    }

    private async void WriteFlash0x19_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x19_Method();
    }

    private async void WriteFlash0x18_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x18_Method();
    }

    private async void WriteFlash0x17_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x17_Method();
    }

    /// <summary>
    /// Addresses 0x16 down to 0x13, and 0x11 and 0x10, can be written only from their own buttons,
    /// because the write-all and read-all sequences skip them.
    /// </summary>
    private async void WriteFlash0x16_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x16_Method();
    }

    private async void WriteFlash0x15_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x15_Method();
    }

    private async void WriteFlash0x14_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x14_Method();
    }

    private async void WriteFlash0x13_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x13_Method();
    }

    private async void WriteFlash0x12_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x12_Method();
    }

    private async void WriteFlash0x11_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x11_Method();
    }

    private async void WriteFlash0x10_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x10_Method();
    }

    /// <summary>
    /// From 0x0F downward the addresses are again part of the bulk sequences, so these buttons
    /// rewrite one word of that set.
    /// </summary>
    private async void WriteFlash0x0F_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x0F_Method();
    }

    private async void WriteFlash0x0E_Button_Click(object sender, EventArgs e)
    {
      await WriteEEPROM0x0E_Method();
    }

    private async void WriteFlash0x0D_Button_Click(object sender, EventArgs e)
    {
      // Awaiting the write keeps the form responsive while it runs; as with the other single-word
      // buttons, the result is not shown by this handler.
      await WriteEEPROM0x0D_Method();
    }
  }
}
