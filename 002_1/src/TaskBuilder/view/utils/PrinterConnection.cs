using System;
using System.IO.Ports;
using System.Linq;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The link to a printer on a serial port: the first port the system has, at 115200 baud.
    /// </summary>
    public class PrinterConnection
    {
        private SerialPort port;

        public bool connected
        {
            get { return port != null && port.IsOpen; }
        }

        public void open()
        {
            if (connected)
                return;
            string name = SerialPort.GetPortNames().FirstOrDefault();
            if (name == null)
                return;
            port = new SerialPort(name, 115200);
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                port.Dispose();
                port = null;
            }
        }

        public void close()
        {
            if (connected)
                port.Close();
        }

        public void Destroy()
        {
            close();
            port?.Dispose();
            port = null;
        }
    }
}
