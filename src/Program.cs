using System;
using System.Windows.Forms;

namespace EVAL_ADA4558_UI
{
    static class Program
    {
        /// <summary>
        /// Starts the memory map window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MemoryMap_Interface_Form());
        }
    }
}
