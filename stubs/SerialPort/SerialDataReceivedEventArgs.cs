// Stand-in for System.IO.Ports.SerialDataReceivedEventArgs (System.dll): the framework's has only an
// internal constructor, so the SerialPort stand-in of this folder could not raise its DataReceived
// with it. The drivers (wm_comport) only pass it on; it carries nothing.
namespace System.IO.Ports
{
    public class SerialDataReceivedEventArgs : EventArgs
    {
        internal SerialDataReceivedEventArgs()
        {
        }
    }
}
