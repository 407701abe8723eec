/*
 * Reads single EEPROM words from the device by diagnostic frames and shows them on the memory-map
 * form. Each Read button's click handler awaits a per-address method. That method disables the
 * button, blanks the address's low and high text boxes, awaits EEPROM_Read, and hands the address
 * and value to set_EEPROM_Label before re-enabling the button. EEPROM_Read holds diagFrameLock
 * while it writes the address into the shared Read_EEPROM_Request frame and sends it up to three
 * times until UUD_Response_Positive is set. After releasing the lock it returns the
 * EEPROM_data_memMap field that matches the address. A small helper parses decimal text and checks
 * it against a range, showing a message box and returning -1 when the text fails.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;


namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {

        /// <summary>
        /// The click handlers are async void because WinForms event handlers must return void. Each
        /// one only awaits the matching per-address read. The button is disabled inside that read,
        /// so it can't be clicked again until the first read has finished.
        /// </summary>
        private async void ReadFlash0x1D_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x1D_Method();
        }


        private async void ReadFlash0x1C_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x1C_Method();
        }


        private async void ReadFlash0x1B_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x1B_Method();
        }


        private async void ReadFlash0x1A_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x1A_Method();
        }


        private async void ReadFlash0x19_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x19_Method();
        }


        private async void ReadFlash0x18_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x18_Method();
        }


        private async void ReadFlash0x17_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x17_Method();
        }


        private async void ReadFlash0x16_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x16_Method();
        }


        private async void ReadFlash0x15_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x15_Method();
        }


        private async void ReadFlash0x14_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x14_Method();
        }



        /// <summary>
        /// The handlers from here down follow the same pattern. The hex number in each name is the
        /// byte passed to EEPROM_Read; for example, 0x13 sends address 19.
        /// </summary>
        private async void ReadFlash0x13_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x13_Method();
        }



        private async void ReadFlash0x12_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x12_Method();
        }



        private async void ReadFlash0x11_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x11_Method();
        }



        private async void ReadFlash0x10_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x10_Method();
        }



        private async void ReadFlash0x0F_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x0F_Method();
        }



        private async void ReadFlash0x0E_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x0E_Method();
        }



        private async void ReadFlash0x0D_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x0D_Method();
        }



        private async void ReadFlash0x0C_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x0C_Method();
        }



        private async void ReadFlash0x0B_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x0B_Method();
        }



        private async void ReadFlash0x0A_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x0A_Method();
        }



        private async void ReadFlash0x09_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x09_Method();
        }



        private async void ReadFlash0x08_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x08_Method();
        }



        private async void ReadFlash0x07_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x07_Method();
        }



        private async void ReadFlash0x06_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x06_Method();
        }



        private async void ReadFlash0x05_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x05_Method();
        }



        private async void ReadFlash0x04_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x04_Method();
        }



        private async void ReadFlash0x03_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x03_Method();
        }



        private async void ReadFlash0x02_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x02_Method();
        }



        private async void ReadFlash0x01_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x01_Method();
        }



        /// <summary>
        /// Address 0x00 is the lowest one handled here, and its read matches the last branch of the
        /// lookup chain in EEPROM_Read.
        /// </summary>
        private async void ReadFlash0x00_Button_Click(object sender, EventArgs e)
        {
            await ReadEEPROM0x00_Method();
        }



        /// <summary>
        /// Reads address 0x1E, the highest address EEPROM_Read maps. The button is disabled first,
        /// so a repeat click can't start a second read of this address while the first is still
        /// waiting on the frame lock or the retry delays.
        /// </summary>
        private async Task ReadEEPROM0x1E_Method()
        {
            uint reading;

            ReadFlash0x1E_Button.Enabled = false;

            // Both boxes are blanked before the request goes out. Otherwise the old value would
            // stay visible during the read, which can take up to 800 ms of delays, and could be
            // taken for the new one.
            EEPROM_0x1E_dataLo_tbox.Text = "";
            EEPROM_0x1E_dataHi_tbox.Text = "";
            // The await hands control back to the UI message loop. No ConfigureAwait is used, so
            // the code after it resumes on the UI thread and can safely touch the form's controls.
            reading = await EEPROM_Read(0x1E);

            // The raw 32-bit value goes to set_EEPROM_Label with its address. An unmapped address
            // would give 0xFFFFFFFF, but every method here passes a mapped one.
            set_EEPROM_Label(0x1E, reading);

            // The button is re-enabled only after the label has been set, so a new click always
            // starts after the previous result is on screen.
            ReadFlash0x1E_Button.Enabled = true;
        }


        /// <summary>
        /// Same sequence for 0x1D. If this sequence changes, every per-address method must be
        /// changed the same way. Each method must use the button and text boxes of its own address,
        /// or one address's reading would land in another's boxes.
        /// </summary>
        private async Task ReadEEPROM0x1D_Method()
        {
            uint reading;

            ReadFlash0x1D_Button.Enabled = false;

            EEPROM_0x1D_dataLo_tbox.Text = "";
            EEPROM_0x1D_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x1D);

            set_EEPROM_Label(0x1D, reading);

            ReadFlash0x1D_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x1C_Method()
        {
            uint reading;

            ReadFlash0x1C_Button.Enabled = false;

            EEPROM_0x1C_dataLo_tbox.Text = "";
            EEPROM_0x1C_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x1C);

            set_EEPROM_Label(0x1C, reading);

            ReadFlash0x1C_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x1B_Method()
        {
            uint reading;

            ReadFlash0x1B_Button.Enabled = false;

            EEPROM_0x1B_dataLo_tbox.Text = "";
            EEPROM_0x1B_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x1B);

            set_EEPROM_Label(0x1B, reading);

            ReadFlash0x1B_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x1A_Method()
        {
            uint reading;

            ReadFlash0x1A_Button.Enabled = false;

            EEPROM_0x1A_dataLo_tbox.Text = "";
            EEPROM_0x1A_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x1A);

            set_EEPROM_Label(0x1A, reading);

            ReadFlash0x1A_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x19_Method()
        {
            uint reading;

            ReadFlash0x19_Button.Enabled = false;

            EEPROM_0x19_dataLo_tbox.Text = "";
            EEPROM_0x19_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x19);

            set_EEPROM_Label(0x19, reading);

            ReadFlash0x19_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x18_Method()
        {
            uint reading;

            ReadFlash0x18_Button.Enabled = false;

            EEPROM_0x18_dataLo_tbox.Text = "";
            EEPROM_0x18_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x18);

            set_EEPROM_Label(0x18, reading);

            ReadFlash0x18_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x17_Method()
        {
            uint reading;

            ReadFlash0x17_Button.Enabled = false;

            EEPROM_0x17_dataLo_tbox.Text = "";
            EEPROM_0x17_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x17);

            set_EEPROM_Label(0x17, reading);

            ReadFlash0x17_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x16_Method()
        {
            uint reading;

            ReadFlash0x16_Button.Enabled = false;

            EEPROM_0x16_dataLo_tbox.Text = "";
            EEPROM_0x16_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x16);

            set_EEPROM_Label(0x16, reading);

            ReadFlash0x16_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x15_Method()
        {
            uint reading;

            ReadFlash0x15_Button.Enabled = false;

            EEPROM_0x15_dataLo_tbox.Text = "";
            EEPROM_0x15_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x15);

            set_EEPROM_Label(0x15, reading);

            ReadFlash0x15_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x14_Method()
        {
            uint reading;

            ReadFlash0x14_Button.Enabled = false;

            EEPROM_0x14_dataLo_tbox.Text = "";
            EEPROM_0x14_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x14);
            // Here the label is set straight after the await returns; the order of steps is the
            // same as in the other methods.
            set_EEPROM_Label(0x14, reading);

            ReadFlash0x14_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x13_Method()
        {
            uint reading;

            ReadFlash0x13_Button.Enabled = false;

            EEPROM_0x13_dataLo_tbox.Text = "";
            EEPROM_0x13_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x13);

            set_EEPROM_Label(0x13, reading);

            ReadFlash0x13_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x12_Method()
        {
            uint reading;

            ReadFlash0x12_Button.Enabled = false;

            EEPROM_0x12_dataLo_tbox.Text = "";
            EEPROM_0x12_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x12);

            set_EEPROM_Label(0x12, reading);

            ReadFlash0x12_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x11_Method()
        {
            uint reading;

            ReadFlash0x11_Button.Enabled = false;

            EEPROM_0x11_dataLo_tbox.Text = "";
            EEPROM_0x11_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x11);

            set_EEPROM_Label(0x11, reading);

            ReadFlash0x11_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x10_Method()
        {
            uint reading;

            ReadFlash0x10_Button.Enabled = false;

            EEPROM_0x10_dataLo_tbox.Text = "";
            EEPROM_0x10_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x10);

            set_EEPROM_Label(0x10, reading);

            ReadFlash0x10_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x0F_Method()
        {
            uint reading;

            ReadFlash0x0F_Button.Enabled = false;

            EEPROM_0x0F_dataLo_tbox.Text = "";
            EEPROM_0x0F_dataHi_tbox.Text = "";
            // Address 0x0F (15) selects EEPROM_ADDRESS_0x0F in the lookup chain of EEPROM_Read.
            reading = await EEPROM_Read(0x0F);
            
            set_EEPROM_Label(0x0F, reading);

            ReadFlash0x0F_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x0E_Method()
        {
            uint reading;

            ReadFlash0x0E_Button.Enabled = false;

            EEPROM_0x0E_dataLo_tbox.Text = "";
            EEPROM_0x0E_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x0E);

            set_EEPROM_Label(0x0E, reading);

            ReadFlash0x0E_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x0D_Method()
        {
            uint reading;

            ReadFlash0x0D_Button.Enabled = false;

            EEPROM_0x0D_dataLo_tbox.Text = "";
            EEPROM_0x0D_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x0D);

            set_EEPROM_Label(0x0D, reading);

            ReadFlash0x0D_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x0C_Method()
        {
            uint reading;

            ReadFlash0x0C_Button.Enabled = false;

            EEPROM_0x0C_dataLo_tbox.Text = "";
            EEPROM_0x0C_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x0C);
            
            set_EEPROM_Label(0x0C, reading);

            ReadFlash0x0C_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x0B_Method()
        {
            uint reading;

            ReadFlash0x0B_Button.Enabled = false;

            EEPROM_0x0B_dataLo_tbox.Text = "";
            EEPROM_0x0B_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x0B);

            set_EEPROM_Label(0x0B, reading);

            ReadFlash0x0B_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x0A_Method()
        {
            uint reading;

            ReadFlash0x0A_Button.Enabled = false;

            EEPROM_0x0A_dataLo_tbox.Text = "";
            EEPROM_0x0A_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x0A);
         
            set_EEPROM_Label(0x0A, reading);

            ReadFlash0x0A_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x09_Method()
        {
            uint reading;

            ReadFlash0x09_Button.Enabled = false;

            EEPROM_0x09_dataLo_tbox.Text = "";
            EEPROM_0x09_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x09);

            set_EEPROM_Label(0x09, reading);

            ReadFlash0x09_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x08_Method()
        {
            uint reading;

            ReadFlash0x08_Button.Enabled = false;

            EEPROM_0x08_dataLo_tbox.Text = "";
            EEPROM_0x08_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x08);

            set_EEPROM_Label(0x08, reading);

            ReadFlash0x08_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x07_Method()
        {
            uint reading;

            ReadFlash0x07_Button.Enabled = false;

            EEPROM_0x07_dataLo_tbox.Text = "";
            EEPROM_0x07_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x07);

            set_EEPROM_Label(0x07, reading);

            ReadFlash0x07_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x06_Method()
        {
            uint reading;

            ReadFlash0x06_Button.Enabled = false;

            EEPROM_0x06_dataLo_tbox.Text = "";
            EEPROM_0x06_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x06);

            set_EEPROM_Label(0x06, reading);

            ReadFlash0x06_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x05_Method()
        {
            uint reading;

            ReadFlash0x05_Button.Enabled = false;

            EEPROM_0x05_dataLo_tbox.Text = "";
            EEPROM_0x05_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x05);

            set_EEPROM_Label(0x05, reading);

            ReadFlash0x05_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x04_Method()
        {
            uint reading;

            ReadFlash0x04_Button.Enabled = false;

            EEPROM_0x04_dataLo_tbox.Text = "";
            EEPROM_0x04_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x04);
      
            set_EEPROM_Label(0x04, reading);

            ReadFlash0x04_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x03_Method()
        {
            uint reading;

            ReadFlash0x03_Button.Enabled = false;

            EEPROM_0x03_dataLo_tbox.Text = "";
            EEPROM_0x03_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x03);

            set_EEPROM_Label(0x03, reading);

            ReadFlash0x03_Button.Enabled = true;
        }



        private async Task ReadEEPROM0x02_Method()
        {
            uint reading;

            ReadFlash0x02_Button.Enabled = false;

            EEPROM_0x02_dataLo_tbox.Text = "";
            EEPROM_0x02_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x02);

            set_EEPROM_Label(0x02, reading);

            ReadFlash0x02_Button.Enabled = true;
        }


        private async Task ReadEEPROM0x01_Method()
        {
            uint reading;

            ReadFlash0x01_Button.Enabled = false;

            EEPROM_0x01_dataLo_tbox.Text = "";
            EEPROM_0x01_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x01);

            set_EEPROM_Label(0x01, reading);

            ReadFlash0x01_Button.Enabled = true;
        }



        /// <summary>
        /// Zero is a mapped address with its own field, EEPROM_ADDRESS_0x00, so a read of it goes
        /// through the full send-and-retry sequence like any other.
        /// </summary>
        private async Task ReadEEPROM0x00_Method()
        {

            uint reading;

            ReadFlash0x00_Button.Enabled = false;

            EEPROM_0x00_dataLo_tbox.Text = "";
            EEPROM_0x00_dataHi_tbox.Text = "";
            reading = await EEPROM_Read(0x00);
            set_EEPROM_Label(0x00, reading);

            ReadFlash0x00_Button.Enabled = true;

        }



        /// <summary>
        /// Sends a Read EEPROM request for one address and returns the 32-bit word held for that
        /// address in EEPROM_data_memMap. The frame exchange runs under diagFrameLock, with up to
        /// three sends; the field lookup happens after the lock is released. Only addresses 0x00 to
        /// 0x1E are mapped.
        /// </summary>
        private async Task<uint> EEPROM_Read(byte addr)
        {
            // This is the default for any address outside 0x00 to 0x1E. For example, addr 0x1F
            // matches no branch, so the method returns 0xFFFFFFFF.
            uint EEPROM_data = 0xFFFFFFFF;

            // The lock serializes frame exchanges. Two reads started from different buttons can't
            // both write DATA1 into the one shared request, or interleave their sends and response
            // checks.
            await diagFrameLock.WaitAsync();
            try
            {
                // DATA1 must be set before the frame is sent, because the request object is shared
                // and sendDiagFrame is given its UUD_Frame. Setting it outside the lock would let
                // another read overwrite the address first.
                ada4558DiagFrames.Read_EEPROM_Request.DATA1 = addr;
                sendDiagFrame(ada4558DiagFrames.Read_EEPROM_Request.UUD_Frame);
                // The first attempt waits 200 ms before checking UUD_Response_Positive, which
                // gives the response time to arrive before the check.
                await asyncDelaymS(200);

                // First retry: if no positive response has been seen yet, the same frame with the
                // same DATA1 is sent again, followed by a 300 ms wait.
                if (!ada4558DiagFrames.UUD_Response_Positive)
                {
                    sendDiagFrame(ada4558DiagFrames.Read_EEPROM_Request.UUD_Frame);
                    await Task.Delay(300);
                }
                // Second retry, run only if the flag is still not positive. Worst case: 200 + 300
                // + 300 = 800 ms of waiting, all while the lock is held. No further attempts
                // follow, even if the flag is still false.
                if (!ada4558DiagFrames.UUD_Response_Positive)
                {
                    sendDiagFrame(ada4558DiagFrames.Read_EEPROM_Request.UUD_Frame);
                    await Task.Delay(300);
                }
            }
            finally
            {
                // Releasing in finally frees the lock even if sending or a delay throws, so later
                // reads don't wait on it forever.
                diagFrameLock.Release();
            }

            // The lookup runs after the lock is released, whether or not a positive response was
            // seen. The caller gets whatever the memory-map field for that address holds at this
            // point. Each branch tests one exact address from 0x1E down to 0x00.
            if (addr == 0x1E)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x1E;
            }
            else if (addr == 0x1D)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x1D;
            }
            else if (addr == 0x1C)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x1C;
            }
            else if (addr == 0x1B)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x1B;
            }
            else if (addr == 0x1A)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x1A;
            }
            else if (addr == 0x19)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x19;
            }
            else if (addr == 0x18)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x18;
            }
            else if (addr == 0x17)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x17;
            }
            else if (addr == 0x16)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x16;
            }
            else if (addr == 0x15)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x15;
            }
            else if (addr == 0x14)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x14;
            }
            else if (addr == 0x13)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x13;
            }
            else if (addr == 0x12)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x12;
            }
            else if (addr == 0x11)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x11;
            }
            else if (addr == 0x10)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x10;
            }
            else if (addr == 0x0F)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x0F;
            }
            else if (addr == 0x0E)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x0E;
            }
            else if (addr == 0x0D)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x0D;
            }
            else if (addr == 0x0C)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x0C;
            }
            else if (addr == 0x0B)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x0B;
            }
            else if (addr == 0x0A)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x0A;
            }
            else if (addr == 0x09)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x09;
            }
            else if (addr == 0x08)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x08;
            }
            else if (addr == 0x07)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x07;
            }
            else if (addr == 0x06)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x06;
            }
            else if (addr == 0x05)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x05;
            }
            else if (addr == 0x04)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x04;
            }
            else if (addr == 0x03)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x03;
            }
            else if (addr == 0x02)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x02;
            }
            else if (addr == 0x01)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x01;
            }
            else if (addr == 0x00)
            {
                EEPROM_data = EEPROM_data_memMap.EEPROM_ADDRESS_0x00;
            }
            
            // The value is either the mapped field for a known address or 0xFFFFFFFF for any
            // other.
            return EEPROM_data;
            
        }

        #region Validate User Input - Helper   

        /// <summary>
        /// Parses decimal text and returns it if it lies within minRange to maxRange, inclusive at
        /// both ends. Otherwise it shows a message box and returns -1. If minRange is -1 or lower,
        /// an input of "-1" passes the check, and the caller can't tell it from the failure result.
        /// </summary>
        private int checkSysRegInputValue(string inputText, int minRange, int maxRange)
        {
            int theReturn;

            // The single & evaluates all three operands; when TryParse fails, theReturn is 0, but
            // the false parse result still makes the whole test false. Example: "12" with range 0
            // to 15 returns 12; "20" or "abc" fall through to the message box.
            if ((int.TryParse(inputText, out theReturn) & (theReturn >= minRange) & (theReturn <= maxRange)))
            {
                return theReturn;
            }
            // The message text is fixed and doesn't show the actual minRange and maxRange values
            // passed in.
            MessageBox.Show("invalid input, should be between X and Y decimal");

            // The caller must check for -1 before using the result as a register value.
            return -1;

        }
        #endregion

        #region "UI related items"
        /// <summary>
        /// The load handler has an empty body, so opening the form sends no frames and reads no
        /// EEPROM words; each address is read only when its button is clicked.
        /// </summary>
        private void MemoryMap_Interface_Form_Load(object sender, EventArgs e)
        {

        }

        #endregion


    }
}
