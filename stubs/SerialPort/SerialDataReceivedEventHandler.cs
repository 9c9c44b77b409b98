// Stand-in for System.IO.Ports.SerialDataReceivedEventHandler (System.dll), the handler type of the
// SerialPort stand-in's DataReceived, taking the SerialDataReceivedEventArgs stand-in of this folder.
namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);
}
