/*
 * Declares a disposable serial-port contract that opens by address, sends bytes, flushes, closes
 * and raises DataReceived with byteEventArg data.
 */
using System;
using System.IO.Ports;
namespace BelveTia
{
    interface ISerialPort : IDisposable
    {
        bool Open(string Adress);
        bool IsOpened();
        bool Send(byte[] byData);
        void Close();
        void Flush();
        void SioDataReceived(object sender, SerialDataReceivedEventArgs e);
        event EventHandler<byteEventArg> DataReceived;
    }
}
