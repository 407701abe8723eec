using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using EVAL_ADA4558_Library.Models;

namespace EVAL_ADA4558_UI
{
    public static class Program
    {
        /// <summary>
        /// Opens the serial port of the device's LIN interface (the first argument, COM1 when none
        /// is given), joins the memory map window to it and runs the window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SerialPort port = new SerialPort(args.Length > 0 ? args[0] : "COM1", 19200, Parity.None, 8, StopBits.One);
            port.Open();

            DiagFrame diagFrames = new DiagFrame();
            EEPROM eeprom = new EEPROM();
            SysRegisters sysRegisters = new SysRegisters();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MemoryMap_Interface_Form form = JoinForm(port, diagFrames, eeprom, sysRegisters, frame => port.Write(frame, 0, frame.Length));

            // Mono's SerialPort raises no DataReceived, so the answers are read on a thread of
            // their own; it ends with the program.
            Thread reader = new Thread(() => ReadAnswers(port, diagFrames, eeprom, sysRegisters));
            reader.IsBackground = true;
            reader.Start();

            Application.Run(form);
        }

        /// <summary>
        /// Creates the window and hands it the models and the send method. Sending clears
        /// UUD_Response_Positive before the frame goes out, so only an answer to this frame sets
        /// it again. The two display callbacks belong to a main window this program does not have.
        /// </summary>
        public static MemoryMap_Interface_Form JoinForm(SerialPort port, DiagFrame diagFrames, EEPROM eeprom, SysRegisters sysRegisters, Action<byte[]> write)
        {
            MemoryMap_Interface_Form form = new MemoryMap_Interface_Form();
            form.passSharedResources(port, new ADA4558(), diagFrames, eeprom, sysRegisters);
            form.passSharedMethods(null, null, frame =>
            {
                diagFrames.UUD_Response_Positive = false;
                write(frame);
            });
            return form;
        }

        /// <summary>
        /// Reads the answers, 10 bytes each, and hands each to the library.
        /// </summary>
        private static void ReadAnswers(SerialPort port, DiagFrame diagFrames, EEPROM eeprom, SysRegisters sysRegisters)
        {
            byte[] answer = new byte[10];
            while (true)
            {
                int count = 0;
                while (count < answer.Length)
                {
                    count += port.Read(answer, count, answer.Length - count);
                }
                diagFrames.Receive(answer, sysRegisters, eeprom);
            }
        }
    }
}
