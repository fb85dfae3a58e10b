/*
 * Declares callback signatures for serial port open-state changes and text messages.
 */
namespace Galvovo.SerialPort
{
    public delegate void DelePortStatusChanged(bool portstatus);
    public delegate void DeleAddInfoToText(string info);

}
