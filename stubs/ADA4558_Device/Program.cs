// Stand-in for the ADA4558 behind its LIN interface (see Device.cs): opens the serial port named
// by its argument and answers every request it reads there.
using System.IO.Ports;

namespace ADA4558_Device
{
    static class Program
    {
        static void Main(string[] args)
        {
            SerialPort port = new SerialPort(args[0], 19200, Parity.None, 8, StopBits.One);
            port.Open();
            Device device = new Device();
            byte[] request = new byte[10];
            while (true)
            {
                int count = 0;
                while (count < request.Length)
                {
                    count += port.Read(request, count, request.Length - count);
                }
                byte[] answer = device.Answer(request);
                if (answer != null)
                {
                    port.Write(answer, 0, answer.Length);
                }
            }
        }
    }
}
