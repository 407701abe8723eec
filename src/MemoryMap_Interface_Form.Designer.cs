using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {
        private ComboBox Memory_Registers_Name;
        private Button memInterface_En_ConfigMode_btn;
        private Button memInterface_En_ReadAllSysReg_btn;
        private Button memInterface_ReadAll_EEPROM_btn;
        private Button memInterface_WriteAll_EEPROM_btn;
        private Button memInterface_LoadFromFile_btn;
        private Button memInterface_WriteToFile_btn;
        private Label Mem_Interface_SysReg_Result_lbl;
        private TextBox MemMap_SysReg_WriteResult_tbox;
        private Label Mem_Interface_EEPROM_Result_lbl;
        private TextBox MemMap_EEPROMwriteResult_tbox;
        private GroupBox groupBox_ADA4558EEPROM;
        private GroupBox groupBox_FileAccess;
        private TextBox PGA_Gain_Value_LINreg_tbox;

        // System register rows: the value box and the write button of each register.
        private TextBox LIN_Reg_0x00_tbox;
        private Button P_Coeff0_write_btn;
        private TextBox LIN_Reg_0x04_tbox;
        private Button P_Coeff1_write_btn;
        private TextBox LIN_Reg_0x08_tbox;
        private Button P_Coeff2_write_btn;
        private TextBox LIN_Reg_0x0C_tbox;
        private Button P_Coeff3_write_btn;
        private TextBox LIN_Reg_0x10_tbox;
        private Button P_Coeff4_write_btn;
        private TextBox LIN_Reg_0x14_tbox;
        private Button P_Coeff5_write_btn;
        private TextBox LIN_Reg_0x18_tbox;
        private Button P_Coeff6_write_btn;
        private TextBox LIN_Reg_0x1C_tbox;
        private Button P_Coeff7_write_btn;
        private TextBox LIN_Reg_0x20_tbox;
        private Button P_Coeff8_write_btn;
        private TextBox LIN_Reg_0x24_tbox;
        private Button P_Coeff9_write_btn;
        private TextBox LIN_Reg_0x28_tbox;
        private Button P_Coeff10_write_btn;
        private TextBox LIN_Reg_0x2C_tbox;
        private Button P_Coeff11_write_btn;
        private TextBox LIN_Reg_0x30_tbox;
        private Button P_Coeff12_write_btn;
        private TextBox LIN_Reg_0x34_tbox;
        private Button P_Coeff13_write_btn;
        private TextBox LIN_Reg_0x38_tbox;
        private Button P_Coeff14_write_btn;
        private TextBox LIN_Reg_0x3C_tbox;
        private Button Temp_Coeff_0_write_btn;
        private TextBox LIN_Reg_0x3E_tbox;
        private Button Temp_Coeff_1_write_btn;
        private TextBox LIN_Reg_0x40_tbox;
        private Button Temp_Coeff_2_write_btn;
        private TextBox LIN_Reg_0x60_tbox;
        private Button Int_Temp_Coeff_0_write_btn;
        private TextBox LIN_Reg_0x62_tbox;
        private Button Int_Temp_Coeff_1_write_btn;
        private TextBox LIN_Reg_0x64_tbox;
        private Button PGA_VICM_write_btn;
        private TextBox LIN_Reg_0x66_tbox;
        private Button Temp_coeff_K_write_btn;
        private TextBox LIN_Reg_0x90_tbox;
        private Button ADC_Data_Pres_write_btn;
        private TextBox LIN_Reg_0x91_tbox;
        private Button ADC_Data_temp_write_btn;
        private TextBox LIN_Reg_0x92_tbox;
        private Button ADC_data_extTs_write_btn;
        private TextBox LIN_Reg_0x93_tbox;
        private Button ADC_Data_ExtTs_Ref_write_btn;
        private TextBox LIN_Reg_0x94_tbox;
        private Button ADC_Data_Pres_S1_write_btn;
        private TextBox LIN_Reg_0xB0_tbox;
        private Button PGA_Ctrl_write_btn;
        private TextBox LIN_Reg_0xB1_tbox;
        private Button PGA_Gain_write_btn;
        private TextBox LIN_Reg_0xB2_tbox;
        private Button PGA_DAC_1_2_write_btn;
        private TextBox LIN_Reg_0xB3_tbox;
        private Button PGA_DAC_3_4_write_btn;
        private TextBox LIN_Reg_0xB4_tbox;
        private Button PGA_DAC_5_write_btn;
        private TextBox LIN_Reg_0xB5_tbox;
        private Button ExtTs_Gain_write_btn;
        private TextBox LIN_Reg_0xB6_tbox;
        private Button ExtTs_Isnk_write_btn;
        private TextBox LIN_Reg_0xBB_tbox;
        private Button EEPROM_Status_write_btn;
        private TextBox LIN_Reg_0xBC_tbox;
        private Button Fault_Status_write_btn;
        private TextBox LIN_Reg_0xBD_tbox;
        private Button Fault_Enables_write_btn;
        private TextBox LIN_Reg_0xBE_tbox;
        private Button Fault_Log_Enables_write_btn;
        private TextBox LIN_Reg_0xD0_tbox;
        private Button Silicon_Rev_ID_write_btn;
        private TextBox LIN_Reg_0xD1_tbox;
        private Button Wafer_Info1_write_btn;
        private TextBox LIN_Reg_0xD2_tbox;
        private Button Wafer_Info2_write_btn;
        private TextBox LIN_Reg_0xD3_tbox;
        private Button Software_Rev_write_btn;
        private TextBox LIN_Reg_0xD4_tbox;
        private Button Probe2_Datacode_write_btn;
        private TextBox LIN_Reg_0xD5_tbox;
        private Button Test1_Datacode_write_btn;
        private TextBox LIN_Reg_0xD6_tbox;
        private Button Test2_Datacode_write_btn;
        private TextBox LIN_Reg_0xD7_tbox;
        private Button Test3_Datacode_write_btn;

        // EEPROM rows, 0x00 to 0x1E: the hi and lo halves of each word and its buttons.
        private TextBox EEPROM_0x00_dataHi_tbox, EEPROM_0x00_dataLo_tbox;
        private Button ReadFlash0x00_Button, WriteFlash0x00_Button;
        private TextBox EEPROM_0x01_dataHi_tbox, EEPROM_0x01_dataLo_tbox;
        private Button ReadFlash0x01_Button, WriteFlash0x01_Button;
        private TextBox EEPROM_0x02_dataHi_tbox, EEPROM_0x02_dataLo_tbox;
        private Button ReadFlash0x02_Button, WriteFlash0x02_Button;
        private TextBox EEPROM_0x03_dataHi_tbox, EEPROM_0x03_dataLo_tbox;
        private Button ReadFlash0x03_Button, WriteFlash0x03_Button;
        private TextBox EEPROM_0x04_dataHi_tbox, EEPROM_0x04_dataLo_tbox;
        private Button ReadFlash0x04_Button, WriteFlash0x04_Button;
        private TextBox EEPROM_0x05_dataHi_tbox, EEPROM_0x05_dataLo_tbox;
        private Button ReadFlash0x05_Button, WriteFlash0x05_Button;
        private TextBox EEPROM_0x06_dataHi_tbox, EEPROM_0x06_dataLo_tbox;
        private Button ReadFlash0x06_Button, WriteFlash0x06_Button;
        private TextBox EEPROM_0x07_dataHi_tbox, EEPROM_0x07_dataLo_tbox;
        private Button ReadFlash0x07_Button, WriteFlash0x07_Button;
        private TextBox EEPROM_0x08_dataHi_tbox, EEPROM_0x08_dataLo_tbox;
        private Button ReadFlash0x08_Button, WriteFlash0x08_Button;
        private TextBox EEPROM_0x09_dataHi_tbox, EEPROM_0x09_dataLo_tbox;
        private Button ReadFlash0x09_Button, WriteFlash0x09_Button;
        private TextBox EEPROM_0x0A_dataHi_tbox, EEPROM_0x0A_dataLo_tbox;
        private Button ReadFlash0x0A_Button, WriteFlash0x0A_Button;
        private TextBox EEPROM_0x0B_dataHi_tbox, EEPROM_0x0B_dataLo_tbox;
        private Button ReadFlash0x0B_Button, WriteFlash0x0B_Button;
        private TextBox EEPROM_0x0C_dataHi_tbox, EEPROM_0x0C_dataLo_tbox;
        private Button ReadFlash0x0C_Button, WriteFlash0x0C_Button;
        private TextBox EEPROM_0x0D_dataHi_tbox, EEPROM_0x0D_dataLo_tbox;
        private Button ReadFlash0x0D_Button, WriteFlash0x0D_Button;
        private TextBox EEPROM_0x0E_dataHi_tbox, EEPROM_0x0E_dataLo_tbox;
        private Button ReadFlash0x0E_Button, WriteFlash0x0E_Button;
        private TextBox EEPROM_0x0F_dataHi_tbox, EEPROM_0x0F_dataLo_tbox;
        private Button ReadFlash0x0F_Button, WriteFlash0x0F_Button;
        private TextBox EEPROM_0x10_dataHi_tbox, EEPROM_0x10_dataLo_tbox;
        private Button ReadFlash0x10_Button, WriteFlash0x10_Button;
        private TextBox EEPROM_0x11_dataHi_tbox, EEPROM_0x11_dataLo_tbox;
        private Button ReadFlash0x11_Button, WriteFlash0x11_Button;
        private TextBox EEPROM_0x12_dataHi_tbox, EEPROM_0x12_dataLo_tbox;
        private Button ReadFlash0x12_Button, WriteFlash0x12_Button;
        private TextBox EEPROM_0x13_dataHi_tbox, EEPROM_0x13_dataLo_tbox;
        private Button ReadFlash0x13_Button, WriteFlash0x13_Button;
        private TextBox EEPROM_0x14_dataHi_tbox, EEPROM_0x14_dataLo_tbox;
        private Button ReadFlash0x14_Button, WriteFlash0x14_Button;
        private TextBox EEPROM_0x15_dataHi_tbox, EEPROM_0x15_dataLo_tbox;
        private Button ReadFlash0x15_Button, WriteFlash0x15_Button;
        private TextBox EEPROM_0x16_dataHi_tbox, EEPROM_0x16_dataLo_tbox;
        private Button ReadFlash0x16_Button, WriteFlash0x16_Button;
        private TextBox EEPROM_0x17_dataHi_tbox, EEPROM_0x17_dataLo_tbox;
        private Button ReadFlash0x17_Button, WriteFlash0x17_Button;
        private TextBox EEPROM_0x18_dataHi_tbox, EEPROM_0x18_dataLo_tbox;
        private Button ReadFlash0x18_Button, WriteFlash0x18_Button;
        private TextBox EEPROM_0x19_dataHi_tbox, EEPROM_0x19_dataLo_tbox;
        private Button ReadFlash0x19_Button, WriteFlash0x19_Button;
        private TextBox EEPROM_0x1A_dataHi_tbox, EEPROM_0x1A_dataLo_tbox;
        private Button ReadFlash0x1A_Button, WriteFlash0x1A_Button;
        private TextBox EEPROM_0x1B_dataHi_tbox, EEPROM_0x1B_dataLo_tbox;
        private Button ReadFlash0x1B_Button, WriteFlash0x1B_Button;
        private TextBox EEPROM_0x1C_dataHi_tbox, EEPROM_0x1C_dataLo_tbox;
        private Button ReadFlash0x1C_Button, WriteFlash0x1C_Button;
        private TextBox EEPROM_0x1D_dataHi_tbox, EEPROM_0x1D_dataLo_tbox;
        private Button ReadFlash0x1D_Button, WriteFlash0x1D_Button;
        private TextBox EEPROM_0x1E_dataHi_tbox, EEPROM_0x1E_dataLo_tbox;
        private Button ReadFlash0x1E_Button, WriteFlash0x1E_Button;

        private const int RowHeight = 27;
        private int registerRows;

        /// <summary>
        /// Builds the window: the view selector and the bulk buttons on top, one row per system
        /// register below, and the EEPROM group over the register rows, shown in the EEPROM view.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Text = "ADA4558 Memory Map";
            this.ClientSize = new Size(780, 640);
            this.AutoScroll = true;
            this.Load += new EventHandler(this.MemoryMap_Interface_Form_Load);

            Memory_Registers_Name = new ComboBox { Name = "Memory_Registers_Name", Location = new Point(10, 11), Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
            Memory_Registers_Name.Items.AddRange(new object[] { "System Registers", "EEPROM" });
            this.Controls.Add(Memory_Registers_Name);

            memInterface_En_ConfigMode_btn = NewButton(this, "Enable config mode", 160, 10, 140, memInterface_En_ConfigMode_btn_Click);
            memInterface_En_ReadAllSysReg_btn = NewButton(this, "Read all", 310, 10, 90, memInterface_En_ReadAllSysReg_btn_Click);
            memInterface_ReadAll_EEPROM_btn = NewButton(this, "Read all", 310, 10, 90, memInterface_ReadAll_EEPROM_btn_Click);
            memInterface_WriteAll_EEPROM_btn = NewButton(this, "Write all", 410, 10, 90, memInterface_WriteAll_EEPROM_btn_Click);

            Mem_Interface_SysReg_Result_lbl = NewLabel(this, "Write result:", 530, 14, 90);
            Mem_Interface_SysReg_Result_lbl.Name = "Mem_Interface_SysReg_Result_lbl";
            MemMap_SysReg_WriteResult_tbox = NewTextBox(this, "MemMap_SysReg_WriteResult_tbox", 620, 11, 70);
            MemMap_SysReg_WriteResult_tbox.ReadOnly = true;
            Mem_Interface_EEPROM_Result_lbl = NewLabel(this, "Write result:", 530, 14, 90);
            Mem_Interface_EEPROM_Result_lbl.Name = "Mem_Interface_EEPROM_Result_lbl";
            MemMap_EEPROMwriteResult_tbox = NewTextBox(this, "MemMap_EEPROMwriteResult_tbox", 620, 11, 70);
            MemMap_EEPROMwriteResult_tbox.ReadOnly = true;

            RegisterRow(0x00, "Pressure_Coeff_0", out LIN_Reg_0x00_tbox, P_Coeff0_Read_Click, out P_Coeff0_write_btn, P_Coeff0_write_btn_Click);
            RegisterRow(0x04, "Pressure_Coeff_1", out LIN_Reg_0x04_tbox, P_Coeff1_Read_btn_Click, out P_Coeff1_write_btn, P_Coeff1_write_btn_Click);
            RegisterRow(0x08, "Pressure_Coeff_2", out LIN_Reg_0x08_tbox, P_Coeff2_Read_btn_Click, out P_Coeff2_write_btn, P_Coeff2_write_btn_Click);
            RegisterRow(0x0C, "Pressure_Coeff_3", out LIN_Reg_0x0C_tbox, P_Coeff3_Read_btn_Click, out P_Coeff3_write_btn, P_Coeff3_write_btn_Click);
            RegisterRow(0x10, "Pressure_Coeff_4", out LIN_Reg_0x10_tbox, P_Coeff4_Read_btn_Click, out P_Coeff4_write_btn, P_Coeff4_write_btn_Click);
            RegisterRow(0x14, "Pressure_Coeff_5", out LIN_Reg_0x14_tbox, P_Coeff5_Read_btn_Click, out P_Coeff5_write_btn, P_Coeff5_write_btn_Click);
            RegisterRow(0x18, "Pressure_Coeff_6", out LIN_Reg_0x18_tbox, P_Coeff6_Read_btn_Click, out P_Coeff6_write_btn, P_Coeff6_write_btn_Click);
            RegisterRow(0x1C, "Pressure_Coeff_7", out LIN_Reg_0x1C_tbox, P_Coeff7_Read_btn_Click, out P_Coeff7_write_btn, P_Coeff7_write_btn_Click);
            RegisterRow(0x20, "Pressure_Coeff_8", out LIN_Reg_0x20_tbox, P_Coeff8_Read_btn_Click, out P_Coeff8_write_btn, P_Coeff8_write_btn_Click);
            RegisterRow(0x24, "Pressure_Coeff_9", out LIN_Reg_0x24_tbox, P_Coeff9_Read_btn_Click, out P_Coeff9_write_btn, P_Coeff9_write_btn_Click);
            RegisterRow(0x28, "Pressure_Coeff_10", out LIN_Reg_0x28_tbox, P_Coeff10_Read_btn_Click, out P_Coeff10_write_btn, P_Coeff10_write_btn_Click);
            RegisterRow(0x2C, "Pressure_Coeff_11", out LIN_Reg_0x2C_tbox, P_Coeff11_Read_btn_Click, out P_Coeff11_write_btn, P_Coeff11_write_btn_Click);
            RegisterRow(0x30, "Pressure_Coeff_12", out LIN_Reg_0x30_tbox, P_Coeff12_Read_btn_Click, out P_Coeff12_write_btn, P_Coeff12_write_btn_Click);
            RegisterRow(0x34, "Pressure_Coeff_13", out LIN_Reg_0x34_tbox, P_Coeff13_Read_btn_Click, out P_Coeff13_write_btn, P_Coeff13_write_btn_Click);
            RegisterRow(0x38, "Pressure_Coeff_14", out LIN_Reg_0x38_tbox, P_Coeff14_Read_btn_Click, out P_Coeff14_write_btn, P_Coeff14_write_btn_Click);
            RegisterRow(0x3C, "EXT_Temperature_Coeff_0", out LIN_Reg_0x3C_tbox, Temp_Coeff_0_Read_btn_Click, out Temp_Coeff_0_write_btn, Temp_Coeff_0_write_btn_Click);
            RegisterRow(0x3E, "EXT_Temperature_Coeff_1", out LIN_Reg_0x3E_tbox, Temp_Coeff_1_Read_btn_Click, out Temp_Coeff_1_write_btn, Temp_Coeff_1_write_btn_Click);
            RegisterRow(0x40, "EXT_Temperature_Coeff_2", out LIN_Reg_0x40_tbox, Temp_Coeff_2_Read_btn_Click, out Temp_Coeff_2_write_btn, Temp_Coeff_2_write_btn_Click);
            RegisterRow(0x60, "INT_Temperature_Coeff_0", out LIN_Reg_0x60_tbox, Int_Temp_Coeff_0_Read_btn_Click, out Int_Temp_Coeff_0_write_btn, Int_Temp_Coeff_0_write_btn_Click);
            RegisterRow(0x62, "INT_Temperature_Coeff_1", out LIN_Reg_0x62_tbox, Int_Temp_Coeff_1_read_btn_Click, out Int_Temp_Coeff_1_write_btn, Int_Temp_Coeff_1_write_btn_Click);
            RegisterRow(0x64, "PGA_VICM", out LIN_Reg_0x64_tbox, PGA_VICM_read_btn_Click, out PGA_VICM_write_btn, PGA_VICM_write_btn_Click);
            RegisterRow(0x66, "EXT_Temperature_Coeff_K", out LIN_Reg_0x66_tbox, Temp_coeff_K_read_btn_Click, out Temp_coeff_K_write_btn, Temp_coeff_K_write_btn_Click);
            RegisterRow(0x90, "ADC_Raw_Data_Pressure", out LIN_Reg_0x90_tbox, ADC_Data_Pres_read_btn_Click, out ADC_Data_Pres_write_btn, ADC_Data_Pres_write_btn_Click);
            RegisterRow(0x91, "ADC_Raw_Data_INT_Temperature", out LIN_Reg_0x91_tbox, ADC_Data_temp_read_btn_Click, out ADC_Data_temp_write_btn, ADC_Data_temp_write_btn_Click);
            RegisterRow(0x92, "ADC_Raw_Data_EXT_Temperature", out LIN_Reg_0x92_tbox, ADC_data_extTs_read_btn_Click, out ADC_data_extTs_write_btn, ADC_data_extTs_write_btn_Click);
            RegisterRow(0x93, "ADC_Raw_Data_EXT_REF_Temperature", out LIN_Reg_0x93_tbox, ADC_Data_ExtTs_Ref_Read_btn_Click, out ADC_Data_ExtTs_Ref_write_btn, ADC_Data_ExtTs_Ref_write_btn_Click);
            RegisterRow(0x94, "ADC_Raw_Data_Pressure_PGA_Stage1", out LIN_Reg_0x94_tbox, ADC_Data_Pres_S1_read_btn_Click, out ADC_Data_Pres_S1_write_btn, ADC_Data_Pres_S1_write_btn_Click);
            RegisterRow(0xB0, "PGA_CTRL", out LIN_Reg_0xB0_tbox, PGA_Ctrl_Read_btn_Click, out PGA_Ctrl_write_btn, PGA_Ctrl_write_btn_Click);
            RegisterRow(0xB1, "PGA_GAIN (gain value at right)", out LIN_Reg_0xB1_tbox, PGA_Gain_read_btn_Click, out PGA_Gain_write_btn, PGA_Gain_write_btn_Click);
            RegisterRow(0xB2, "PGA_DAC_1_2", out LIN_Reg_0xB2_tbox, PGA_DAC_1_2_read_btn_Click, out PGA_DAC_1_2_write_btn, PGA_DAC_1_2_write_btn_Click);
            RegisterRow(0xB3, "PGA_DAC_3_4", out LIN_Reg_0xB3_tbox, PGA_DAC_3_4_read_btn_Click, out PGA_DAC_3_4_write_btn, PGA_DAC_3_4_write_btn_Click);
            RegisterRow(0xB4, "PGA_DAC_5", out LIN_Reg_0xB4_tbox, PGA_DAC_5_read_btn_Click, out PGA_DAC_5_write_btn, PGA_DAC_5_write_btn_Click);
            RegisterRow(0xB5, "EXT_Temperature_Gain", out LIN_Reg_0xB5_tbox, ExtTs_Gain_read_btn_Click, out ExtTs_Gain_write_btn, ExtTs_Gain_write_btn_Click);
            RegisterRow(0xB6, "EXT_Temperature_Isink", out LIN_Reg_0xB6_tbox, ExtTs_Isnk_read_btn_Click, out ExtTs_Isnk_write_btn, ExtTs_Isnk_write_btn_Click);
            RegisterRow(0xBB, "EEPROM_Status", out LIN_Reg_0xBB_tbox, EEPROM_Status_read_btn_Click, out EEPROM_Status_write_btn, EEPROM_Status_write_btn_Click);
            RegisterRow(0xBC, "Fault_Status", out LIN_Reg_0xBC_tbox, Fault_Status_read_btn_Click, out Fault_Status_write_btn, Fault_Status_write_btn_Click);
            RegisterRow(0xBD, "Fault_Enables", out LIN_Reg_0xBD_tbox, Fault_Enables_read_btn_Click, out Fault_Enables_write_btn, Fault_Enables_write_btn_Click);
            RegisterRow(0xBE, "Fault_Enable_Logs", out LIN_Reg_0xBE_tbox, Fault_Log_Enables_read_btn_Click, out Fault_Log_Enables_write_btn, Fault_Log_Enables_write_btn_Click);
            RegisterRow(0xD0, "Silicon_REV_ID", out LIN_Reg_0xD0_tbox, Silicon_Rev_ID_read_btn_Click, out Silicon_Rev_ID_write_btn, Silicon_Rev_ID_write_btn_Click);
            RegisterRow(0xD1, "Wafer_Info_1", out LIN_Reg_0xD1_tbox, Wafer_Info1_read_btn_Click, out Wafer_Info1_write_btn, Wafer_Info1_write_btn_Click);
            RegisterRow(0xD2, "Wafer_Info_2", out LIN_Reg_0xD2_tbox, Wafer_Info2_read_btn_Click, out Wafer_Info2_write_btn, Wafer_Info2_write_btn_Click);
            RegisterRow(0xD3, "SW_Rev_and_Probe1", out LIN_Reg_0xD3_tbox, Software_Rev_read_btn_Click, out Software_Rev_write_btn, Software_Rev_write_btn_Click);
            RegisterRow(0xD4, "Probe2_datacode", out LIN_Reg_0xD4_tbox, Probe2_Datacode_read_btn_Click, out Probe2_Datacode_write_btn, Probe2_Datacode_write_btn_Click);
            RegisterRow(0xD5, "Test1_datacode", out LIN_Reg_0xD5_tbox, Test1_Datacode_read_btn_Click, out Test1_Datacode_write_btn, Test1_Datacode_write_btn_Click);
            RegisterRow(0xD6, "Test2_datacode", out LIN_Reg_0xD6_tbox, Test2_Datacode_read_btn_Click, out Test2_Datacode_write_btn, Test2_Datacode_write_btn_Click);
            RegisterRow(0xD7, "Test3_datacode", out LIN_Reg_0xD7_tbox, Test3_Datacode_read_btn_Click, out Test3_Datacode_write_btn, Test3_Datacode_write_btn_Click);
            PGA_Gain_Value_LINreg_tbox = NewTextBox(this, "PGA_Gain_Value_LINreg_tbox", 515, LIN_Reg_0xB1_tbox.Top, 60);
            PGA_Gain_Value_LINreg_tbox.ReadOnly = true;

            groupBox_ADA4558EEPROM = new GroupBox { Name = "groupBox_ADA4558EEPROM", Text = "ADA4558 EEPROM", Location = new Point(5, 45), Size = new Size(580, registerRows * RowHeight + 15) };
            this.Controls.Add(groupBox_ADA4558EEPROM);
            groupBox_ADA4558EEPROM.BringToFront();
            NewLabel(groupBox_ADA4558EEPROM, "Data Hi", 120, 20, 60);
            NewLabel(groupBox_ADA4558EEPROM, "Data Lo", 185, 20, 60);
            EEPROMRow(0x00, out EEPROM_0x00_dataHi_tbox, out EEPROM_0x00_dataLo_tbox, out ReadFlash0x00_Button, ReadFlash0x00_Button_Click, out WriteFlash0x00_Button, WriteFlash0x00_Button_Click);
            EEPROMRow(0x01, out EEPROM_0x01_dataHi_tbox, out EEPROM_0x01_dataLo_tbox, out ReadFlash0x01_Button, ReadFlash0x01_Button_Click, out WriteFlash0x01_Button, WriteFlash0x01_Button_Click);
            EEPROMRow(0x02, out EEPROM_0x02_dataHi_tbox, out EEPROM_0x02_dataLo_tbox, out ReadFlash0x02_Button, ReadFlash0x02_Button_Click, out WriteFlash0x02_Button, WriteFlash0x02_Button_Click);
            EEPROMRow(0x03, out EEPROM_0x03_dataHi_tbox, out EEPROM_0x03_dataLo_tbox, out ReadFlash0x03_Button, ReadFlash0x03_Button_Click, out WriteFlash0x03_Button, WriteFlash0x03_Button_Click);
            EEPROMRow(0x04, out EEPROM_0x04_dataHi_tbox, out EEPROM_0x04_dataLo_tbox, out ReadFlash0x04_Button, ReadFlash0x04_Button_Click, out WriteFlash0x04_Button, WriteFlash0x04_Button_Click);
            EEPROMRow(0x05, out EEPROM_0x05_dataHi_tbox, out EEPROM_0x05_dataLo_tbox, out ReadFlash0x05_Button, ReadFlash0x05_Button_Click, out WriteFlash0x05_Button, WriteFlash0x05_Button_Click);
            EEPROMRow(0x06, out EEPROM_0x06_dataHi_tbox, out EEPROM_0x06_dataLo_tbox, out ReadFlash0x06_Button, ReadFlash0x06_Button_Click, out WriteFlash0x06_Button, WriteFlash0x06_Button_Click);
            EEPROMRow(0x07, out EEPROM_0x07_dataHi_tbox, out EEPROM_0x07_dataLo_tbox, out ReadFlash0x07_Button, ReadFlash0x07_Button_Click, out WriteFlash0x07_Button, WriteFlash0x07_Button_Click);
            EEPROMRow(0x08, out EEPROM_0x08_dataHi_tbox, out EEPROM_0x08_dataLo_tbox, out ReadFlash0x08_Button, ReadFlash0x08_Button_Click, out WriteFlash0x08_Button, WriteFlash0x08_Button_Click);
            EEPROMRow(0x09, out EEPROM_0x09_dataHi_tbox, out EEPROM_0x09_dataLo_tbox, out ReadFlash0x09_Button, ReadFlash0x09_Button_Click, out WriteFlash0x09_Button, WriteFlash0x09_Button_Click);
            EEPROMRow(0x0A, out EEPROM_0x0A_dataHi_tbox, out EEPROM_0x0A_dataLo_tbox, out ReadFlash0x0A_Button, ReadFlash0x0A_Button_Click, out WriteFlash0x0A_Button, WriteFlash0x0A_Button_Click);
            EEPROMRow(0x0B, out EEPROM_0x0B_dataHi_tbox, out EEPROM_0x0B_dataLo_tbox, out ReadFlash0x0B_Button, ReadFlash0x0B_Button_Click, out WriteFlash0x0B_Button, WriteFlash0x0B_Button_Click);
            EEPROMRow(0x0C, out EEPROM_0x0C_dataHi_tbox, out EEPROM_0x0C_dataLo_tbox, out ReadFlash0x0C_Button, ReadFlash0x0C_Button_Click, out WriteFlash0x0C_Button, WriteFlash0x0C_Button_Click);
            EEPROMRow(0x0D, out EEPROM_0x0D_dataHi_tbox, out EEPROM_0x0D_dataLo_tbox, out ReadFlash0x0D_Button, ReadFlash0x0D_Button_Click, out WriteFlash0x0D_Button, WriteFlash0x0D_Button_Click);
            EEPROMRow(0x0E, out EEPROM_0x0E_dataHi_tbox, out EEPROM_0x0E_dataLo_tbox, out ReadFlash0x0E_Button, ReadFlash0x0E_Button_Click, out WriteFlash0x0E_Button, WriteFlash0x0E_Button_Click);
            EEPROMRow(0x0F, out EEPROM_0x0F_dataHi_tbox, out EEPROM_0x0F_dataLo_tbox, out ReadFlash0x0F_Button, ReadFlash0x0F_Button_Click, out WriteFlash0x0F_Button, WriteFlash0x0F_Button_Click);
            EEPROMRow(0x10, out EEPROM_0x10_dataHi_tbox, out EEPROM_0x10_dataLo_tbox, out ReadFlash0x10_Button, ReadFlash0x10_Button_Click, out WriteFlash0x10_Button, WriteFlash0x10_Button_Click);
            EEPROMRow(0x11, out EEPROM_0x11_dataHi_tbox, out EEPROM_0x11_dataLo_tbox, out ReadFlash0x11_Button, ReadFlash0x11_Button_Click, out WriteFlash0x11_Button, WriteFlash0x11_Button_Click);
            EEPROMRow(0x12, out EEPROM_0x12_dataHi_tbox, out EEPROM_0x12_dataLo_tbox, out ReadFlash0x12_Button, ReadFlash0x12_Button_Click, out WriteFlash0x12_Button, WriteFlash0x12_Button_Click);
            EEPROMRow(0x13, out EEPROM_0x13_dataHi_tbox, out EEPROM_0x13_dataLo_tbox, out ReadFlash0x13_Button, ReadFlash0x13_Button_Click, out WriteFlash0x13_Button, WriteFlash0x13_Button_Click);
            EEPROMRow(0x14, out EEPROM_0x14_dataHi_tbox, out EEPROM_0x14_dataLo_tbox, out ReadFlash0x14_Button, ReadFlash0x14_Button_Click, out WriteFlash0x14_Button, WriteFlash0x14_Button_Click);
            EEPROMRow(0x15, out EEPROM_0x15_dataHi_tbox, out EEPROM_0x15_dataLo_tbox, out ReadFlash0x15_Button, ReadFlash0x15_Button_Click, out WriteFlash0x15_Button, WriteFlash0x15_Button_Click);
            EEPROMRow(0x16, out EEPROM_0x16_dataHi_tbox, out EEPROM_0x16_dataLo_tbox, out ReadFlash0x16_Button, ReadFlash0x16_Button_Click, out WriteFlash0x16_Button, WriteFlash0x16_Button_Click);
            EEPROMRow(0x17, out EEPROM_0x17_dataHi_tbox, out EEPROM_0x17_dataLo_tbox, out ReadFlash0x17_Button, ReadFlash0x17_Button_Click, out WriteFlash0x17_Button, WriteFlash0x17_Button_Click);
            EEPROMRow(0x18, out EEPROM_0x18_dataHi_tbox, out EEPROM_0x18_dataLo_tbox, out ReadFlash0x18_Button, ReadFlash0x18_Button_Click, out WriteFlash0x18_Button, WriteFlash0x18_Button_Click);
            EEPROMRow(0x19, out EEPROM_0x19_dataHi_tbox, out EEPROM_0x19_dataLo_tbox, out ReadFlash0x19_Button, ReadFlash0x19_Button_Click, out WriteFlash0x19_Button, WriteFlash0x19_Button_Click);
            EEPROMRow(0x1A, out EEPROM_0x1A_dataHi_tbox, out EEPROM_0x1A_dataLo_tbox, out ReadFlash0x1A_Button, ReadFlash0x1A_Button_Click, out WriteFlash0x1A_Button, WriteFlash0x1A_Button_Click);
            EEPROMRow(0x1B, out EEPROM_0x1B_dataHi_tbox, out EEPROM_0x1B_dataLo_tbox, out ReadFlash0x1B_Button, ReadFlash0x1B_Button_Click, out WriteFlash0x1B_Button, WriteFlash0x1B_Button_Click);
            EEPROMRow(0x1C, out EEPROM_0x1C_dataHi_tbox, out EEPROM_0x1C_dataLo_tbox, out ReadFlash0x1C_Button, ReadFlash0x1C_Button_Click, out WriteFlash0x1C_Button, WriteFlash0x1C_Button_Click);
            EEPROMRow(0x1D, out EEPROM_0x1D_dataHi_tbox, out EEPROM_0x1D_dataLo_tbox, out ReadFlash0x1D_Button, ReadFlash0x1D_Button_Click, out WriteFlash0x1D_Button, WriteFlash0x1D_Button_Click);
            EEPROMRow(0x1E, out EEPROM_0x1E_dataHi_tbox, out EEPROM_0x1E_dataLo_tbox, out ReadFlash0x1E_Button, ReadFlash0x1E_Button_Click, out WriteFlash0x1E_Button, WriteFlash0x1E_Button_Click);

            groupBox_FileAccess = new GroupBox { Name = "groupBox_FileAccess", Text = "File", Location = new Point(600, 45), Size = new Size(160, 90) };
            this.Controls.Add(groupBox_FileAccess);
            memInterface_LoadFromFile_btn = NewButton(groupBox_FileAccess, "Load from file", 10, 20, 140, memInterface_LoadFromFile_btn_Click);
            memInterface_WriteToFile_btn = NewButton(groupBox_FileAccess, "Save to file", 10, 52, 140, memInterface_WriteToFile_btn_Click);

            // Selected after its handler is attached, so the handler sets the first view.
            Memory_Registers_Name.SelectedIndexChanged += new EventHandler(this.Memory_Registers_Name_SelectedIndexChanged);
            Memory_Registers_Name.SelectedIndex = 0;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One system register row: a label naming the register, its value box, and its read and
        /// write buttons, named after the address and the handlers.
        /// </summary>
        private void RegisterRow(byte address, string caption, out TextBox box, EventHandler read, out Button write_btn, EventHandler write)
        {
            int y = 50 + registerRows++ * RowHeight;
            NewLabel(this, "0x" + address.ToString("X2") + "  " + caption, 10, y + 4, 270);
            box = NewTextBox(this, "LIN_Reg_0x" + address.ToString("X2") + "_tbox", 280, y, 100);
            NewButton(this, "Read", 385, y, 60, read);
            write_btn = NewButton(this, "Write", 450, y, 60, write);
        }

        /// <summary>
        /// One EEPROM row inside groupBox_ADA4558EEPROM: the address, the hi and lo boxes, and its
        /// read and write buttons.
        /// </summary>
        private void EEPROMRow(byte address, out TextBox dataHi, out TextBox dataLo, out Button readButton, EventHandler read, out Button writeButton, EventHandler write)
        {
            string addr = "0x" + address.ToString("X2");
            int y = 40 + address * RowHeight;
            NewLabel(groupBox_ADA4558EEPROM, "Address " + addr, 10, y + 4, 100);
            dataHi = NewTextBox(groupBox_ADA4558EEPROM, "EEPROM_" + addr + "_dataHi_tbox", 120, y, 60);
            dataLo = NewTextBox(groupBox_ADA4558EEPROM, "EEPROM_" + addr + "_dataLo_tbox", 185, y, 60);
            readButton = NewButton(groupBox_ADA4558EEPROM, "Read", 250, y, 60, read);
            writeButton = NewButton(groupBox_ADA4558EEPROM, "Write", 315, y, 60, write);
        }

        private static Label NewLabel(Control parent, string text, int x, int y, int width)
        {
            Label label = new Label { Text = text, Location = new Point(x, y), Width = width };
            parent.Controls.Add(label);
            return label;
        }

        private static TextBox NewTextBox(Control parent, string name, int x, int y, int width)
        {
            TextBox box = new TextBox { Name = name, Location = new Point(x, y), Width = width };
            parent.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// A button named after its click handler, less "_Click".
        /// </summary>
        private static Button NewButton(Control parent, string text, int x, int y, int width, EventHandler click)
        {
            Button button = new Button { Name = click.Method.Name.Replace("_Click", ""), Text = text, Location = new Point(x, y), Width = width };
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }
    }
}
