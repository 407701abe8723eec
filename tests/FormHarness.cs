using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ADA4558_Device;
using EVAL_ADA4558_Library.Models;
using EVAL_ADA4558_UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVAL_ADA4558_Tests
{
    /// <summary>
    /// The form built as Program.Main builds it (Program.JoinForm), with the device stand-in's
    /// class in process at the other end of send: each frame goes to the device, and its answer
    /// to DiagFrame.Receive, as the start's reader hands it on. Message boxes the jobs show are
    /// closed and their captions kept.
    /// </summary>
    sealed class FormHarness : IDisposable
    {
        public readonly Device Device = new Device();
        public readonly DiagFrame Frames = new DiagFrame();
        public readonly EEPROM Eeprom = new EEPROM();
        public readonly SysRegisters SysRegisters = new SysRegisters();
        public readonly List<byte[]> Sent = new List<byte[]>();
        public readonly List<string> MessageBoxes = new List<string>();
        // How many of the next frames the bus loses before the device sees them.
        public int Lost;
        public readonly MemoryMap_Interface_Form Form;
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 20 };

        private FormHarness()
        {
            Form = Program.JoinForm(null, Frames, Eeprom, SysRegisters, frame =>
            {
                Sent.Add(frame);
                if (Lost > 0)
                {
                    Lost--;
                    return;
                }
                byte[] answer = Device.Answer(frame);
                if (answer != null)
                {
                    Frames.Receive(answer, SysRegisters, Eeprom);
                }
            });
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                {
                    MessageBoxes.Add(box.Text);
                    box.Close();
                }
            };
            closer.Start();
            Form.Show();
        }

        // Mono's WinForms marshals every await back to the first thread that used it, so all the
        // tests share one UI thread, which runs them one at a time.
        private static readonly BlockingCollection<Action> uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread ui = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            return work;
        }

        /// <summary>
        /// Runs a test on the UI thread with a new form, so that the handlers' awaits come back
        /// to it as they do in the program.
        /// </summary>
        public static void Run(Action<FormHarness> test)
        {
            Exception failure = null;
            using (ManualResetEventSlim finished = new ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    try
                    {
                        using (FormHarness harness = new FormHarness())
                        {
                            test(harness);
                        }
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    finished.Set();
                });
                finished.Wait();
            }
            if (failure != null)
            {
                throw new Exception("on the UI thread: " + failure.Message, failure);
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public TextBox Box(string name)
        {
            return Find<TextBox>(name);
        }

        /// <summary>
        /// Clicks a button as a user does, then pumps the message loop until done() holds.
        /// </summary>
        public void Click(string button, Func<bool> done)
        {
            Find<Button>(button).PerformClick();
            Pump(done);
        }

        public void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "the job did not finish");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void ShowEEPROM()
        {
            Find<ComboBox>("Memory_Registers_Name").SelectedIndex = 1;
        }

        /// <summary>
        /// Enters configuration mode through the form's button, as a user does.
        /// </summary>
        public void EnableConfigMode()
        {
            Click("memInterface_En_ConfigMode_btn", () => Find<Button>("memInterface_En_ConfigMode_btn").Enabled);
        }

        /// <summary>
        /// Sends one request straight to the device stand-in, to look at its memory, and returns
        /// the value the answer carries.
        /// </summary>
        public uint ToDevice(Func<DiagFrame, DiagFrame.Request> pick, byte address, uint value = 0)
        {
            DiagFrame.Request request = pick(new DiagFrame());
            request.DATA1 = address;
            request.DATA2 = (byte)value;
            request.DATA3 = (byte)(value >> 8);
            request.DATA4 = (byte)(value >> 16);
            request.DATA5 = (byte)(value >> 24);
            byte[] answer = Device.Answer(request.UUD_Frame);
            return answer[5] | (uint)answer[6] << 8 | (uint)answer[7] << 16 | (uint)answer[8] << 24;
        }

        /// <summary>
        /// Puts a value into the device stand-in's memory, through its configuration mode.
        /// </summary>
        public void Preset(Func<DiagFrame, DiagFrame.Request> write, byte address, uint value)
        {
            DiagFrame unlock = new DiagFrame();
            Device.Answer(unlock.Test_Mode_Password.UUD_Frame);
            unlock.Test_Mode_Select.DATA1 = 1;
            Device.Answer(unlock.Test_Mode_Select.UUD_Frame);
            ToDevice(write, address, value);
        }

        public void Dispose()
        {
            closer.Stop();
            Form.Dispose();
        }
    }
}
