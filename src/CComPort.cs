using System;
using System.IO.Ports;

namespace K2_BD
{
    public class CComPort
    {
        SerialPort _port = new SerialPort();
        public bool m_Stat = false; //status to detect need to clear buff
        public byte[] m_TempData = new byte[0];
        public int ReadTimeout
        {
            get
            {
                try
                {
                    return _port.ReadTimeout;
                }
                catch
                {
                    // The getter falls back to 100 if the port throws.
                    return 100;
                }
            }
            set
            {
                try
                {
                    _port.ReadTimeout = value;
                }
                catch
                {
                }
            }
        }

        public CComPort()
        {

        }

        public bool IsOpen
        {
            get { return _port.IsOpen; }
        }

        public bool Open(int comPort, int baudrate, Parity parity, int byteSize, StopBits stopBits)
        {
            if (comPort < 1)
                return false;
            // PortName cannot be changed on an open SerialPort, so the port is closed before
            // reconfiguring.
            if (_port.IsOpen)
                _port.Close();
            _port.PortName = "COM" + comPort.ToString();
            _port.BaudRate = baudrate;
            _port.Parity = parity;
            _port.DataBits = byteSize;
            _port.StopBits = stopBits;
            _port.ReadTimeout = 1000;
            _port.WriteBufferSize = 1024; // 1*1024
            _port.ReadBufferSize = 1024;
            _port.RtsEnable = true;
            _port.DtrEnable = true;
            try
            {
                _port.Open();
                // Drop stale bytes so the first read sees only replies to new commands.
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
            }
            catch
            {
            }
            // Open failures are swallowed; the result is the only sign of success.
            return _port.IsOpen;
        }

        public byte[] Read(int NumBytes)
        {
            byte[] readBytes = new byte[0];
            // Nothing pending or a closed port gives an empty array without blocking.
            if (_port.IsOpen && _port.BytesToRead > 0)
            {
                try
                {
                    int count = 0;
                    byte[] bytesRead = new byte[256];
                    count = _port.Read(bytesRead, count, 1); //block until one byte is read
                    // After the one-byte read, keep reading while bytes are still arriving or
                    // fewer than NumBytes have been collected, until the buffer is full. With
                    // NumBytes = 5, one byte is read first and then more until at least 5 are in.
                    // Each inner read can block up to ReadTimeout.
                    while ((_port.BytesToRead > 0 || count < NumBytes) && count < bytesRead.Length)
                    {
                        count += _port.Read(bytesRead, count, bytesRead.Length - count);
                        System.Threading.Thread.Sleep(5); //read every 5 ms
                    }
                    //truncate the array just to keep what we read
                    byte[] bytesToReturn = new byte[count];
                    Array.Copy(bytesRead, bytesToReturn, count);
                    return bytesToReturn;
                }
                catch (TimeoutException)
                {
                    // A timeout mid-reply returns the three-byte 0xFF marker, not a partial reply,
                    // so callers can tell a timeout from "no data".
                    readBytes = new byte[3];
                    readBytes[0] = 0xFF;
                    readBytes[1] = 0xFF;
                    readBytes[2] = 0xFF;
                }
            }
            return readBytes;
        }

        public bool Open(int comPort, int baudrate, Parity parity)
        {
            // Keeps the current DataBits and StopBits, which are 8 and One on a fresh SerialPort.
            return Open(comPort, baudrate, parity, _port.DataBits, _port.StopBits);
        }

        public bool Open(int comPort, int baudrate, Parity parity, int stopBits)
        {
            // 0 means one stop bit; any other value means two.
            StopBits nStopBits = (stopBits == 0) ? StopBits.One : StopBits.Two;
            return Open(comPort, baudrate, parity, _port.DataBits, nStopBits);
        }

        public void Close()
        {
            try
            {
                if (_port.IsOpen)
                    _port.Close();
            }
            catch (Exception)
            {
            }
        }

        public byte[] Read()
        {
            try
            {
                int count = 0;
                byte[] bytesRead = new byte[256];
                // This blocks up to ReadTimeout for the first byte. Any exception, timeout
                // included, yields an empty array.
                count = _port.Read(bytesRead, count, 1); //block until one byte is read
                // A full buffer ends the read; what is left stays for the next one.
                while (_port.BytesToRead > 0 && count < bytesRead.Length)
                {
                    count += _port.Read(bytesRead, count, bytesRead.Length - count);
                    System.Threading.Thread.Sleep(6); //read every 6 ms
                }
                //truncate the array just to keep what we read
                byte[] bytesToReturn = new byte[count];
                Array.Copy(bytesRead, bytesToReturn, count);
                return bytesToReturn;

            }
            catch
            {
                byte[] bytesToReturn = new byte[0];
                return bytesToReturn;
            }
        }
        public void Write(byte[] bytes)
        {
            try
            {
                _port.Write(bytes, 0, bytes.Length);
                // Gives the device 200 ms to answer before the caller reads. Every write costs
                // this delay.
                System.Threading.Thread.Sleep(200);
            }
            catch (Exception)
            {
            }
        }

        public void Write(byte[] bytes, int len)
        {
            try
            {
                _port.Write(bytes, 0, len);
                System.Threading.Thread.Sleep(200);
            }
            catch (Exception)
            {
            }
        }
    }
}
