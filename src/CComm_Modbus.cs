/*
 * Talks to a device over a CComPort using Modbus RTU-style frames: function codes 0x03, 0x06 and
 * 0x10 read and write registers, and several other codes carry calibration data, debug and version
 * queries. Every method runs the same sequence: fill a fresh request whose first byte is 0xF8,
 * append the CArithmetic.CalCrc16 result low byte first, Write it, set ReadTimeout, Read the
 * reply, then reject the reply if it is too short, if its first two bytes don't echo the request,
 * or if its last two bytes don't match a CRC recomputed over the rest. Register values travel as
 * big-endian 16-bit pairs and are decoded into the caller's structs, and when a reply is rejected
 * the out parameters get fixed default values. The only shared state is the port set through
 * ComPort, which must be assigned before any call. Methods returning byte use 1 for success, 0 for
 * failure and 0xFF for one specific 5-byte reply; the others return bool or, for the version, a
 * string.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;

namespace K2_BD
{
    /// <summary>
    /// Apart from the port, each call builds its own request and reply buffers, so no call depends
    /// on an earlier one; every call does share the port, though, and pairs one Write with the next
    /// Read, so only one request should be outstanding at a time.
    /// </summary>
    public class CComm_Modbus
    {
        #region MyMember
        /// <summary>
        /// The serial link every method writes to and reads from. It has to be assigned through
        /// ComPort before any call, because each method uses it without a null check.
        /// </summary>
        private CComPort _comPort;
        private byte[] m_rsp = new byte[0];
        #endregion
        #region Myproperty
        public CComPort ComPort
        {
            set { _comPort = value; }
            get { return _comPort; }
        }
        #endregion

        #region Myfunction
        //读变送器配置
        public byte ReadBDCfg(byte addr, out BDCfg bdCfg)
        {
            // Function 0x03 request for 0x000A = 10 registers starting at register 0x0100, the
            // same block SetBDCfg writes.
            byte[] txData = new byte[8];
            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x01;
            txData[3] = 0x00;
            txData[4] = 0x00;
            txData[5] = 0x0A;
            // The CRC covers the six header bytes (Length - 2) and is stored low byte first, so a
            // CRC of 0x1234 goes out as 0x34 then 0x12.
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            // The timeout is set after Write and before Read, so it governs only the wait for this
            // reply; each method sets its own value because the port object is shared and keeps
            // whatever the last call left.
            _comPort.ReadTimeout = 1000;

            byte[] rsp = _comPort.Read();

            // A full reply is address + function + byte count + 10 × 2 data + 2 CRC = 25 bytes.
            // Shorter replies fill bdCfg with defaults (temperature output -200..800, humidity
            // output 0..1000, all calibration points 0), so the out parameter is assigned on every
            // path.
            if (rsp.Length < 25)
            {
                bdCfg.s16TempOutL = -200;
                bdCfg.s16TempOutH = 800;
                bdCfg.s16HumOutL = 0;
                bdCfg.s16HumOutH = 1000;
                bdCfg.s16HumBD1Theory = 0;
                bdCfg.s16HumBD1Real = 0;
                bdCfg.s16HumBD2Theory = 0;
                bdCfg.s16HumBD2Real = 0;
                bdCfg.s16HumBD3Theory = 0;
                bdCfg.s16HumBD3Real = 0;
                // A 5-byte reply with 0x80 as its second byte and 0x00 as its third returns 0xFF
                // instead of 0, letting callers tell this reply apart from silence or a corrupt
                // frame. The CRC and header checks below are not applied to it.
                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            }
            // The CRC is recomputed over everything but the last two bytes and compared with those
            // two bytes read low byte first. A reply whose first two bytes are not 0xF8 0x03 is
            // rejected the same way, with the same defaults as above.
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                bdCfg.s16TempOutL = -200;
                bdCfg.s16TempOutH = 800;
                bdCfg.s16HumOutL = 0;
                bdCfg.s16HumOutH = 1000;
                bdCfg.s16HumBD1Theory = 0;
                bdCfg.s16HumBD1Real = 0;
                bdCfg.s16HumBD2Theory = 0;
                bdCfg.s16HumBD2Real = 0;
                bdCfg.s16HumBD3Theory = 0;
                bdCfg.s16HumBD3Real = 0;
                return 0;
            }
            // Each register arrives high byte first. Putting the high byte in reg[1] and the low
            // byte in reg[0] lets BitConverter.ToInt16 rebuild it on a little-endian host: bytes
            // 0xFF 0x38 give 0xFF38 = -200, and 0x03 0x20 give 800.
            byte[] reg = new byte[2];
            reg[1] = rsp[3];
            reg[0] = rsp[4];
            bdCfg.s16TempOutL = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[5];
            reg[0] = rsp[6];
            bdCfg.s16TempOutH = BitConverter.ToInt16(reg, 0);

            reg[1] = rsp[7];
            reg[0] = rsp[8];
            bdCfg.s16HumOutL = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[9];
            reg[0] = rsp[10];
            bdCfg.s16HumOutH = BitConverter.ToInt16(reg, 0);

            // Registers 5 to 10 form three Theory/Real pairs at byte offsets 11 to 22, each Theory
            // value followed by its Real value.
            reg[1] = rsp[11];
            reg[0] = rsp[12];
            bdCfg.s16HumBD1Theory = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[13];
            reg[0] = rsp[14];
            bdCfg.s16HumBD1Real = BitConverter.ToInt16(reg, 0);

            reg[1] = rsp[15];
            reg[0] = rsp[16];
            bdCfg.s16HumBD2Theory = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[17];
            reg[0] = rsp[18];
            bdCfg.s16HumBD2Real = BitConverter.ToInt16(reg, 0);

            reg[1] = rsp[19];
            reg[0] = rsp[20];
            bdCfg.s16HumBD3Theory = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[21];
            reg[0] = rsp[22];
            bdCfg.s16HumBD3Real = BitConverter.ToInt16(reg, 0);
            return 1;
        }
        //读温湿度寄存器
        public byte ReadTH(byte addr, out Int16 Temp, out Int16 Hum)
        {
            // Reads 2 registers from 0x0020. The first becomes Temp and the second Hum, as raw
            // signed 16-bit values with no scaling.
            byte[] txData = new byte[8];
            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x20;
            txData[4] = 0x00;
            txData[5] = 0x02;
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 500;
            byte[] rsp = _comPort.Read();
            // The expected length is 3 + 2 × 2 + 2 = 9 bytes. On anything shorter both outputs are
            // 0, and only the return value separates this from a real zero reading.
            if (rsp.Length < 9)
            {
                Temp = 0;
                Hum = 0;
                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            } 
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                Temp = 0;
                Hum = 0;
                return 0;
            }
            byte[] reg = new byte[2];
            reg[1] = rsp[3];
            reg[0] = rsp[4];
            Temp = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[5];
            reg[0] = rsp[6];
            Hum = BitConverter.ToInt16(reg, 0);
            return 1;
        }
        //读温压湿数据寄存器
        public byte ReadData(byte addr, out RealData realData)
        {
            // Reads 0x0C = 12 registers from 0x0040 into s16Chnl1..s16Chnl12 in order. ReadData_M2
            // reads only the first 4 registers of this same block.
            byte[] txData = new byte[8];

            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x40;
            txData[4] = 0x00;
            txData[5] = 0x0C;
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 500;
            byte[] rsp = _comPort.Read();

            // 3 header + 24 data + 2 CRC = 29 bytes. All twelve channels are zeroed on a short or
            // rejected reply, so callers must check the return value to tell a failure from real
            // zero readings.
            if (rsp.Length < 29)
            {
                realData.s16Chnl1 = 0;
                realData.s16Chnl2 = 0;
                realData.s16Chnl3 = 0;
                realData.s16Chnl4 = 0;
                realData.s16Chnl5 = 0;
                realData.s16Chnl6 = 0;
                realData.s16Chnl7 = 0;
                realData.s16Chnl8 = 0;
                realData.s16Chnl9 = 0;
                realData.s16Chnl10 = 0;
                realData.s16Chnl11 = 0;
                realData.s16Chnl12 = 0;
                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                realData.s16Chnl1 = 0;
                realData.s16Chnl2 = 0;
                realData.s16Chnl3 = 0;
                realData.s16Chnl4 = 0;
                realData.s16Chnl5 = 0;
                realData.s16Chnl6 = 0;
                realData.s16Chnl7 = 0;
                realData.s16Chnl8 = 0;
                realData.s16Chnl9 = 0;
                realData.s16Chnl10 = 0;
                realData.s16Chnl11 = 0;
                realData.s16Chnl12 = 0;
                return 0;
            }
            // Channel n (1-based) comes from bytes 2n+1 and 2n+2: channel 1 from rsp[3] and
            // rsp[4], channel 12 from rsp[25] and rsp[26]. rsp[27] and rsp[28] are the CRC.
            byte[] reg = new byte[2];
            reg[1] = rsp[3];
            reg[0] = rsp[4];
            realData.s16Chnl1 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[5];
            reg[0] = rsp[6];
            realData.s16Chnl2 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[7];
            reg[0] = rsp[8];
            realData.s16Chnl3 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[9];
            reg[0] = rsp[10];
            realData.s16Chnl4 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[11];
            reg[0] = rsp[12];
            realData.s16Chnl5 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[13];
            reg[0] = rsp[14];
            realData.s16Chnl6 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[15];
            reg[0] = rsp[16];
            realData.s16Chnl7 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[17];
            reg[0] = rsp[18];
            realData.s16Chnl8 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[19];
            reg[0] = rsp[20];
            realData.s16Chnl9 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[21];
            reg[0] = rsp[22];
            realData.s16Chnl10 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[23];
            reg[0] = rsp[24];
            realData.s16Chnl11 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[25];
            reg[0] = rsp[26];
            realData.s16Chnl12 = BitConverter.ToInt16(reg, 0);
            return 1;
        }

        //读PV数据寄存器
        public byte ReadData_PV(byte addr, out RealData realData)
        {
            // Same layout and failure handling as ReadData, but reads the block at 0x0060. Both
            // methods fill a RealData, so callers can tell the two results apart only by which
            // method they called.
            byte[] txData = new byte[8];

            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x60;
            txData[4] = 0x00;
            txData[5] = 0x0C;
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 500;
            byte[] rsp = _comPort.Read();

            // The 29-byte minimum is the same as in ReadData because the register count 0x0C
            // matches.
            if (rsp.Length < 29)
            {
                realData.s16Chnl1 = 0;
                realData.s16Chnl2 = 0;
                realData.s16Chnl3 = 0;
                realData.s16Chnl4 = 0;
                realData.s16Chnl5 = 0;
                realData.s16Chnl6 = 0;
                realData.s16Chnl7 = 0;
                realData.s16Chnl8 = 0;
                realData.s16Chnl9 = 0;
                realData.s16Chnl10 = 0;
                realData.s16Chnl11 = 0;
                realData.s16Chnl12 = 0;
                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                realData.s16Chnl1 = 0;
                realData.s16Chnl2 = 0;
                realData.s16Chnl3 = 0;
                realData.s16Chnl4 = 0;
                realData.s16Chnl5 = 0;
                realData.s16Chnl6 = 0;
                realData.s16Chnl7 = 0;
                realData.s16Chnl8 = 0;
                realData.s16Chnl9 = 0;
                realData.s16Chnl10 = 0;
                realData.s16Chnl11 = 0;
                realData.s16Chnl12 = 0;
                return 0;
            }
            byte[] reg = new byte[2];
            reg[1] = rsp[3];
            reg[0] = rsp[4];
            realData.s16Chnl1 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[5];
            reg[0] = rsp[6];
            realData.s16Chnl2 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[7];
            reg[0] = rsp[8];
            realData.s16Chnl3 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[9];
            reg[0] = rsp[10];
            realData.s16Chnl4 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[11];
            reg[0] = rsp[12];
            realData.s16Chnl5 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[13];
            reg[0] = rsp[14];
            realData.s16Chnl6 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[15];
            reg[0] = rsp[16];
            realData.s16Chnl7 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[17];
            reg[0] = rsp[18];
            realData.s16Chnl8 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[19];
            reg[0] = rsp[20];
            realData.s16Chnl9 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[21];
            reg[0] = rsp[22];
            realData.s16Chnl10 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[23];
            reg[0] = rsp[24];
            realData.s16Chnl11 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[25];
            reg[0] = rsp[26];
            realData.s16Chnl12 = BitConverter.ToInt16(reg, 0);
            return 1;
        }

        //设置温度补偿，湿度补偿
        public bool SetTHModify(byte addr, ParameterCfg parameterCfg)
        {
            // Function 0x10 write of 2 registers at 0x0002 with byte count 4, so the frame is 7
            // header + 4 data + 2 CRC = 13 bytes.
            byte[] txData = new byte[13];
            txData[0] = 0xF8;
            txData[1] = 0x10;
            txData[2] = 0x00;
            txData[3] = 0x02;
            txData[4] = 0x00;
            txData[5] = 0x02;
            txData[6] = 0x04;
            byte[] parameter;

            // GetBytes returns host byte order. Taking parameter[1] first puts the high byte on
            // the wire first on a little-endian host, so -5 (0xFFFB) goes out as 0xFF 0xFB.
            parameter = BitConverter.GetBytes(parameterCfg.s16TempModify);
            txData[7] = parameter[1];
            txData[8] = parameter[0];

            parameter = BitConverter.GetBytes(parameterCfg.s16HumModify);
            txData[9] = parameter[1];
            txData[10] = parameter[0];

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;
            byte[] rsp = _comPort.Read();

            // A standard 0x10 reply is 8 bytes: address, function, start address, register count
            // and CRC. Beyond the first two bytes and the CRC, its content is not compared with
            // the request.
            if (rsp.Length < 8)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        //修改设备地址
        public bool SetAddr(byte newaddr)
        {
            // Function 0x06 writes the single register 0x0000, with newaddr as its low byte and 0
            // as its high byte. The frame still begins with 0xF8, and the reply must echo 0xF8
            // too, so the new address does not change how the reply is matched.
            byte[] txData = new byte[8];
            txData[0] = 0xF8;
            txData[1] = 0x06;
            txData[2] = 0x00;
            txData[3] = 0x00;
            txData[4] = 0x00;
            txData[5] = newaddr;

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;
            byte[] rsp = _comPort.Read();

            // The single-register write reply is an 8-byte echo; anything shorter fails.
            if (rsp.Length < 8)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }
        //设置系统参数
        public bool SetParameter(ParameterCfg parameterCfg)
        {
            // Writes 4 registers from 0x0000 with byte count 8: address, baud, parity and stop, in
            // that order. These are the same four registers GetParameter reads back. The frame is
            // 7 + 8 + 2 = 17 bytes.
            byte[] txData = new byte[17];
            txData[0] = 0xF8;
            txData[1] = 0x10;
            txData[2] = 0x00;
            txData[3] = 0x00;
            txData[4] = 0x00;
            txData[5] = 0x04;
            txData[6] = 0x08;
            byte[] parameter;

            // Each field contributes its two low-order bytes, high byte first on a little-endian
            // host, as in SetTHModify.
            parameter = BitConverter.GetBytes(parameterCfg.s16Addr);
            txData[7] = parameter[1];
            txData[8] = parameter[0];

            parameter = BitConverter.GetBytes(parameterCfg.s16Baud);
            txData[9] = parameter[1];
            txData[10] = parameter[0];

            parameter = BitConverter.GetBytes(parameterCfg.m_Parity);
            txData[11] = parameter[1];
            txData[12] = parameter[0];

            parameter = BitConverter.GetBytes(parameterCfg.m_Stop);
            txData[13] = parameter[1];
            txData[14] = parameter[0];

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;
            byte[] rsp = _comPort.Read();

            if (rsp.Length < 8)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        //查询系统参数
        public bool GetParameter(out ParameterCfg parameterCfg)
        {
            // Reads the 4 registers from 0x0000 that SetParameter writes. The reply needs 3 + 8 +
            // 2 = 13 bytes.
            byte[] txData = new byte[8];
            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x00;
            txData[4] = 0x00;
            txData[5] = 0x04;

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;
            byte[] rsp = _comPort.Read();

            // On failure the outputs fall back to address 1 and zeros, so the struct is fully
            // assigned before returning false.
            if (rsp.Length < 13)
            {
                parameterCfg.s16Addr = 1;
                parameterCfg.s16Baud = 0;
                parameterCfg.m_Parity = 0;
                parameterCfg.m_Stop = 0;
                parameterCfg.s16TempModify = 0;
                parameterCfg.s16HumModify = 0;
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                parameterCfg.s16Addr = 1;
                parameterCfg.s16Baud = 0;
                parameterCfg.m_Parity = 0;
                parameterCfg.m_Stop = 0;
                parameterCfg.s16TempModify = 0;
                parameterCfg.s16HumModify = 0;
                return false;
            }

            // Decoded in the same register order SetParameter encodes: rsp[3..4] is the address,
            // [5..6] the baud, [7..8] the parity and [9..10] the stop value.
            byte[] reg = new byte[2];
            reg[1] = rsp[3];
            reg[0] = rsp[4];

            parameterCfg.s16Addr = BitConverter.ToInt16(reg, 0);

            reg[1] = rsp[5];
            reg[0] = rsp[6];
            parameterCfg.s16Baud = BitConverter.ToInt16(reg, 0);

            reg[1] = rsp[7];
            reg[0] = rsp[8];
            parameterCfg.m_Parity = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[9];
            reg[0] = rsp[10];
            parameterCfg.m_Stop = BitConverter.ToInt16(reg, 0);

            // The two compensation fields are not in this register block, so they are set to 0
            // even on success; this assignment is needed because the out parameter has to be fully
            // assigned.
            parameterCfg.s16TempModify = 0;
            parameterCfg.s16HumModify = 0;
            return true;
        }

        public bool SetBDCfg(byte addr, BDCfg bdCfg)
        {
            // Writes the same 10 registers at 0x0100 that ReadBDCfg reads, in the same field
            // order. The byte count is 0x14 = 20, so the frame is 7 + 20 + 2 = 29 bytes.
            byte[] txData = new byte[29];
            txData[0] = 0xF8;
            txData[1] = 0x10;
            txData[2] = 0x01;
            txData[3] = 0x00;
            txData[4] = 0x00;
            txData[5] = 0x0A;
            txData[6] = 0x14;
            byte[] parameter;

            // Fields fill bytes 7..26 in pairs. These are the offsets ReadBDCfg decodes, shifted
            // by four, because a write request carries the start address and register count (four
            // extra bytes) ahead of its data.
            parameter = BitConverter.GetBytes(bdCfg.s16TempOutL);
            txData[7] = parameter[1];
            txData[8] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16TempOutH);
            txData[9] = parameter[1];
            txData[10] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumOutL);
            txData[11] = parameter[1];
            txData[12] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumOutH);
            txData[13] = parameter[1];
            txData[14] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumBD1Theory);
            txData[15] = parameter[1];
            txData[16] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumBD1Real);
            txData[17] = parameter[1];
            txData[18] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumBD2Theory);
            txData[19] = parameter[1];
            txData[20] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumBD2Real);
            txData[21] = parameter[1];
            txData[22] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumBD3Theory);
            txData[23] = parameter[1];
            txData[24] = parameter[0];

            parameter = BitConverter.GetBytes(bdCfg.s16HumBD3Real);
            txData[25] = parameter[1];
            txData[26] = parameter[0];

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;
            byte[] rsp = _comPort.Read();

            if (rsp.Length < 8)
            {
                return false;
            }
            // Success only means the device echoed 0xF8 0x10 with a valid CRC; the echoed start
            // address and count are not checked.
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        public byte ReadInputCfg_M1(out M1_InputCfg m1_inputCfgdata)
        {
            // The three arrays are allocated before any I/O, so every path, including failures,
            // returns 12-element arrays.
            m1_inputCfgdata.m_InputRangeL = new int[12];
            m1_inputCfgdata.m_InputRangeH = new int[12];
            m1_inputCfgdata.m_InputDot = new Int16[12];

            // Reads 0x24 = 36 registers from 0x0010, three for each of 12 inputs: m_InputRangeL,
            // m_InputRangeH and m_InputDot.
            byte[] txData = new byte[8];

            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x10;
            txData[4] = 0x00;
            txData[5] = 0x24;
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 500;

            byte[] rsp = _comPort.Read();

            // A full reply is 3 + 72 + 2 = 77 bytes. On failure every input gets range 0..100 and
            // m_InputDot 2.
            if (rsp.Length < 77)
            {
                for (int i = 0; i < 12; i++)
                {
                    m1_inputCfgdata.m_InputRangeL[i] = 0;
                    m1_inputCfgdata.m_InputRangeH[i] = 100;
                    m1_inputCfgdata.m_InputDot[i] = 2;
                }

                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                for (int i = 0; i < 12; i++)
                {
                    m1_inputCfgdata.m_InputRangeL[i] = 0;
                    m1_inputCfgdata.m_InputRangeH[i] = 100;
                    m1_inputCfgdata.m_InputDot[i] = 2;
                }
                return 0;
            }
            // reg has 4 bytes, but ToInt16 reads only reg[0] and reg[1]. Input i takes six bytes
            // starting at 3 + 6i, so for i = 11 that is rsp[69..74], leaving rsp[75] and rsp[76]
            // for the CRC. Values are sign-extended into the int arrays, so 0xFFFF becomes -1, not
            // 65535.
            byte[] reg = new byte[4];
            for (int i = 0; i < 12; i++)
            {
                reg[1] = rsp[3 + i * 6];
                reg[0] = rsp[4 + i * 6];
                m1_inputCfgdata.m_InputRangeL[i] = BitConverter.ToInt16(reg, 0);

                reg[1] = rsp[5 + i * 6];
                reg[0] = rsp[6 + i * 6];
                m1_inputCfgdata.m_InputRangeH[i] = BitConverter.ToInt16(reg, 0);

                reg[1] = rsp[7 + i * 6];
                reg[0] = rsp[8 + i * 6];
                m1_inputCfgdata.m_InputDot[i] = BitConverter.ToInt16(reg, 0);
            }
            return 1;
        }

        /// <summary>
        /// Writes the same 36 registers ReadInputCfg_M1 reads. The frame is 7 header + 72 data + 2
        /// CRC = 81 bytes, with byte count 0x48 (72). Each input array must have at least 12
        /// elements.
        /// </summary>
        public byte WriteInputCfg_M1(M1_InputCfg m1_inputCfgdata)
        {
            // The header mirrors the read (start 0x0010, 0x24 registers), so each input again
            // takes six bytes, starting at txData[7]. Input 11 fills txData[73..78] and the CRC
            // lands in bytes 79 and 80.
            byte[] txData = new byte[81];

            txData[0] = 0xF8;
            txData[1] = 0x10;
            txData[2] = 0x00;
            txData[3] = 0x10;
            txData[4] = 0x00;
            txData[5] = 0x24;
            txData[6] = 0x48;

            // Here the bytes come from shifts, so the order is high byte first on any host. Only
            // the low 16 bits of each int are sent: 70000 (0x11170) goes out as 0x11 0x70.
            byte[] parameter = new byte[2];
            for (int i = 0; i < 12; i++)
            {
                parameter[0] = (byte)((m1_inputCfgdata.m_InputRangeL[i] >> 8) & 0xff);
                parameter[1] = (byte)(m1_inputCfgdata.m_InputRangeL[i] & 0xff);
                txData[7 + i * 6] = parameter[0];
                txData[8 + i * 6] = parameter[1];

                parameter[0] = (byte)((m1_inputCfgdata.m_InputRangeH[i] >> 8) & 0xff);
                parameter[1] = (byte)(m1_inputCfgdata.m_InputRangeH[i] & 0xff);
                txData[9 + i * 6] = parameter[0];
                txData[10 + i * 6] = parameter[1];

                parameter[0] = (byte)((m1_inputCfgdata.m_InputDot[i] >> 8) & 0xff);
                parameter[1] = (byte)(m1_inputCfgdata.m_InputDot[i] & 0xff);
                txData[11 + i * 6] = parameter[0];
                txData[12 + i * 6] = parameter[1];
            }
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 500;

            byte[] rsp = _comPort.Read();

            // A 5-byte reply matching the 0x80/0x00 pattern returns 0xFF, as in the reads. Any
            // other reply under 7 bytes returns 0.
            if (rsp.Length < 7)
            {
                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            }

            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Sends a non-standard 0x21 command. It reports only whether the device acknowledged it;
        /// the reply's payload is not decoded.
        /// </summary>
        public bool ReadOutADData(int nChnl, int pos, byte[] data)
        {
            // The frame is built in a 16-byte buffer: 0xF8, 0x21, channel, position, two bytes
            // from data, then the CRC over those six bytes. Only txDataSize = 8 bytes are passed
            // to Write, so the rest of the buffer is not sent.
            byte[] txData = new byte[16];
            int txDataSize = 0;

            txData[0] = 0xF8;
            txData[1] = 0x21;
            // nChnl and pos are cast to byte, keeping only their low 8 bits (256 becomes 0). data
            // must hold at least two bytes.
            txData[2] = (byte)(nChnl);
            txData[3] = (byte)(pos);
            txData[4] = data[0];
            txData[5] = data[1];

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, 6);
            txData[6] = (byte)(uiCRC);
            txData[7] = (byte)(uiCRC / 256);
            txDataSize = 8;

            _comPort.Write(txData, txDataSize);
            _comPort.ReadTimeout = 1000;

            byte[] rsp = _comPort.Read();

            // The reply is checked only for length, echoed header and CRC. None of its bytes are
            // copied back into data or returned.
            if (rsp.Length < 4)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        public bool WriteOutADData(int nChnl, int pos, byte[] data)
        {
            // Function 0x22 frame: 0xF8, 0x22, channel, position, four bytes from data, then the
            // CRC over the first 8 bytes. That makes 10 bytes sent out of the 32-byte buffer, and
            // data needs at least four elements.
            byte[] txData = new byte[32];
            int txDataSize = 0;

            txData[0] = 0xF8;
            txData[1] = 0x22;
            txData[2] = (byte)(nChnl);
            txData[3] = (byte)(pos);
            txData[4] = data[0];
            txData[5] = data[1];
            txData[6] = data[2];
            txData[7] = data[3];

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, 8);
            txData[8] = (byte)(uiCRC);
            txData[9] = (byte)(uiCRC / 256);
            txDataSize = 10;

            _comPort.Write(txData, txDataSize);
            _comPort.ReadTimeout = 1000;

            byte[] rsp = _comPort.Read();

            if (rsp.Length < 4)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        public bool WriteTestOutADData(int nChnl, int pos, byte[] data)
        {
            // Function 0x23 has no position byte: the four data bytes follow the channel directly
            // at offsets 3..6, with the CRC at 7..8, so 9 bytes are sent.
            byte[] txData = new byte[32];
            int txDataSize = 0;

            txData[0] = 0xF8;
            txData[1] = 0x23;
            txData[2] = (byte)(nChnl);
            System.Array.Copy(data, 0, txData, 3, 4);
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, 7);
            txData[7] = (byte)(uiCRC);
            txData[8] = (byte)(uiCRC / 256);
            txDataSize = 9;

            _comPort.Write(txData, txDataSize);
            // Waits 1500 for the reply, the longest timeout in this class.
            _comPort.ReadTimeout = 1500;

            byte[] rsp = _comPort.Read();

            if (rsp.Length < 4)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        public bool Debug(byte type)
        {
            // Function 0x24 carries the single type byte, and the CRC over 3 bytes gives a 5-byte
            // frame. The reply must be at least 5 bytes, whereas the 0x21..0x23 commands accept 4.
            byte[] txData = new byte[32];
            int txDataSize = 0;

            txData[0] = 0xF8;
            txData[1] = 0x24;
            txData[2] = type;

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, 3);
            txData[3] = (byte)(uiCRC);
            txData[4] = (byte)(uiCRC / 256);
            txDataSize = 5;

            _comPort.Write(txData, txDataSize);
            _comPort.ReadTimeout = 1000;

            byte[] rsp = _comPort.Read();

            if (rsp.Length < 5)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        public string ReadVersion()
        {
            // Function 0x50 with one 0x00 argument; txData.Length - 2 = 3 bytes feed the CRC.
            byte[] txData = new byte[5];
            txData[0] = 0xF8;
            txData[1] = 0x50;
            txData[2] = 0x00;

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 200;
            byte[] rsp = _comPort.Read();

            // 3 header bytes, 6 characters and 2 CRC bytes make 11. Anything shorter gets the
            // blanks.
            if (rsp.Length < 11)
            {
                // The three-space string is the only failure signal, so callers have to compare
                // the result with it; no exception is raised here.
                return "   ";
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return "   ";
            }
            // Bytes rsp[3..8] become the version text, and Encoding.ASCII turns any byte above
            // 0x7F into '?'. Any bytes between rsp[8] and the CRC are ignored.
            byte[] data = new byte[6];
            data[0] = rsp[3];
            data[1] = rsp[4];
            data[2] = rsp[5];
            data[3] = rsp[6];
            data[4] = rsp[7];
            data[5] = rsp[8];
            string str = Encoding.ASCII.GetString(data);

            return str;
        }
		
		
        /// <summary>
        /// Reads a four-channel subset of the data block into RealData_M2, using the same 1/0/0xFF
        /// return convention as ReadData.
        /// </summary>
        public byte ReadData_M2(byte addr, out RealData_M2 realData_M2)
        {
            // Reads 4 registers from 0x0040, the first four of the block ReadData reads. A full
            // reply is 3 + 8 + 2 = 13 bytes.
            byte[] txData = new byte[8];

            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x40;
            txData[4] = 0x00;
            txData[5] = 0x04;
            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 500;
            byte[] rsp = _comPort.Read();

            if (rsp.Length < 13)
            {
                realData_M2.s16Chnl1 = 0;
                realData_M2.s16Chnl2 = 0;
                realData_M2.s16Chnl3 = 0;
                realData_M2.s16Chnl4 = 0;
                if (rsp.Length == 5)
                {
                    if ((rsp[1] == 0x80) && (rsp[2] == 0x00))
                    {
                        return 0xFF;
                    }
                }
                return 0;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                realData_M2.s16Chnl1 = 0;
                realData_M2.s16Chnl2 = 0;
                realData_M2.s16Chnl3 = 0;
                realData_M2.s16Chnl4 = 0;
                return 0;
            }
            byte[] reg = new byte[2];
            reg[1] = rsp[3];
            reg[0] = rsp[4];
            realData_M2.s16Chnl1 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[5];
            reg[0] = rsp[6];
            realData_M2.s16Chnl2 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[7];
            reg[0] = rsp[8];
            realData_M2.s16Chnl3 = BitConverter.ToInt16(reg, 0);
            reg[1] = rsp[9];
            reg[0] = rsp[10];
            realData_M2.s16Chnl4 = BitConverter.ToInt16(reg, 0);
            return 1;
        }

        /// <summary>
        /// Returns true with the register's low byte in type, or false with type 0.
        /// </summary>
        public bool ReadSignalType_M2(out int type)
        {
            // Reads one register at 0x0010, the same start address ReadInputCfg_M1 uses. The reply
            // needs 3 + 2 + 2 = 7 bytes.
            byte[] txData = new byte[8];
            txData[0] = 0xF8;
            txData[1] = 0x03;
            txData[2] = 0x00;
            txData[3] = 0x10;
            txData[4] = 0x00;
            txData[5] = 0x01;

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;

            byte[] rsp = _comPort.Read();

            if (rsp.Length < 7)
            {
                type = 0;
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                type = 0;
                return false;
            }

            // Only the low byte of the register (rsp[4]) is used and the high byte rsp[3] is
            // ignored, so a register value of 0x0102 yields 2.
            type = rsp[4];

            return true;
        }

        public bool SetSignalType_M2(int type)
        {
            // Function 0x06 writes register 0x0010, the one ReadSignalType_M2 reads, with type as
            // its low byte and 0 as its high byte. type is cast to byte, so values outside 0..255
            // keep only their low 8 bits: 300 becomes 44.
            byte[] txData = new byte[8];
            txData[0] = 0xF8;
            txData[1] = 0x06;
            txData[2] = 0x00;
            txData[3] = 0x10;
            txData[4] = 0x00;
            txData[5] = (byte)(type);

            UInt16 uiCRC = CArithmetic.CalCrc16(txData, txData.Length - 2);
            txData[txData.Length - 2] = (byte)(uiCRC);
            txData[txData.Length - 1] = (byte)(uiCRC / 256);

            _comPort.Write(txData);
            _comPort.ReadTimeout = 1000;
            byte[] rsp = _comPort.Read();

            if (rsp.Length < 8)
            {
                return false;
            }
            uiCRC = CArithmetic.CalCrc16(rsp, rsp.Length - 2);
            UInt16 crc = (UInt16)(rsp[rsp.Length - 1] * 256 + rsp[rsp.Length - 2]);
            if (txData[0] != rsp[0] || txData[1] != rsp[1] || uiCRC != crc)
            {
                return false;
            }
            return true;
        }

        #endregion
    }
}
