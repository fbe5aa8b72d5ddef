/*
 * Tests CComm_Modbus directly over a CComPort opened on COM1 at 9600 baud with no parity. It
 * covers the calibration config round trip at 0x100, compensation and address writes, PV and
 * four-channel reads, and the version string. It also shows how CComPort.Read stops at 256 bytes,
 * and that the AD and debug calls succeed only when a device answers. A second class, with no
 * device, checks the defaults the reads return on failure.
 */
using System;
using System.Threading.Tasks;
using DeviceStandIn;
using Xunit;

namespace K2_BD.Tests
{
    public class ProtocolTests : Line
    {
        /// <summary>
        /// Each test gets its own port and protocol object; Dispose closes the port before the base
        /// class releases the device.
        /// </summary>
        private readonly CComPort _port = new CComPort();
        private readonly CComm_Modbus _modbus = new CComm_Modbus();

        public ProtocolTests()
        {
            _port.Open(1, 9600, System.IO.Ports.Parity.None, 0);
            _modbus.ComPort = _port;
        }

        public override void Dispose()
        {
            _port.Close();
            base.Dispose();
        }

        [Fact]
        public void CalibrationConfigIsWrittenAndReadBack()
        {
            BDCfg cfg = new BDCfg { s16TempOutL = -400, s16TempOutH = 1250, s16HumOutL = 0, s16HumOutH = 1000, s16HumBD1Theory = 110, s16HumBD1Real = 113, s16HumBD3Real = -7 };
            Assert.True(_modbus.SetBDCfg(1, cfg));
            // Signed values are stored as two's-complement 16-bit words.
            Assert.Equal(unchecked((ushort)-400), Device.Registers[0x100]);

            BDCfg read;
            Assert.Equal(1, _modbus.ReadBDCfg(1, out read));
            Assert.Equal(cfg, read);
        }

        [Fact]
        public void CompensationAndAddressGoToTheirRegisters()
        {
            Assert.True(_modbus.SetTHModify(1, new ParameterCfg { s16TempModify = -15, s16HumModify = 20 }));
            // Temperature compensation goes to register 2 and humidity compensation to register 3.
            Assert.Equal(unchecked((ushort)-15), Device.Registers[2]);
            Assert.Equal(20, Device.Registers[3]);

            Assert.True(_modbus.SetAddr(17));
            Assert.Equal(17, Device.Registers[0]);
        }

        [Fact]
        public void PvAndFourChannelData()
        {
            for (int i = 0; i < 12; i++)
            {
                // The 0x40 block holds 1 to 12 and the 0x60 block holds 1000 to 1011. ReadData_PV
                // returns the 0x60 block and ReadData_M2 the first four of the 0x40 block.
                Device.Registers[0x40 + i] = (ushort)(i + 1);
                Device.Registers[0x60 + i] = (ushort)(1000 + i);
            }
            // Channel 12 of the PV block holds -3 to check signed decoding.
            Device.Registers[0x6B] = unchecked((ushort)-3);

            RealData pv;
            Assert.Equal(1, _modbus.ReadData_PV(1, out pv));
            Assert.Equal(1000, pv.s16Chnl1);
            Assert.Equal(-3, pv.s16Chnl12);

            RealData_M2 m2;
            Assert.Equal(1, _modbus.ReadData_M2(1, out m2));
            Assert.Equal(new short[] { 1, 2, 3, 4 }, new[] { m2.s16Chnl1, m2.s16Chnl2, m2.s16Chnl3, m2.s16Chnl4 });
        }

        [Fact]
        public void VersionIsTheSixCharactersOfTheDevice()
        {
            Assert.Equal("V1.3.0", _modbus.ReadVersion());

            // A reply of fewer than six characters gets the blanks, not an exception.
            Device.Dispose();
            // A device with a shorter version takes its place, and the port is opened again.
            Device = new Device("COM1", "V1");
            _port.Open(1, 9600, System.IO.Ports.Parity.None, 0);
            Assert.Equal("   ", _modbus.ReadVersion());
        }

        [Fact]
        public void AReadEndsWhenItsBufferIsFull()
        {
            // Four unread replies of 36 registers, 77 bytes each, wait on the line: 308 bytes.
            byte[] request = { 0xF8, 0x03, 0x00, 0x10, 0x00, 0x24, 0, 0 };
            // The CRC of the first six bytes is appended low byte first.
            ushort crc = CArithmetic.CalCrc16(request, 6);
            request[6] = (byte)crc;
            request[7] = (byte)(crc >> 8);
            for (int i = 0; i < 4; i++)
                _port.Write(request);
            // With 308 bytes waiting, the first read stops at 256 and the second takes the
            // remaining 52.
            Assert.Equal(256, Within(() => _port.Read()).Length);
            Assert.Equal(52, Within(() => _port.Read()).Length);

            for (int i = 0; i < 4; i++)
                _port.Write(request);
            // Asking for 300 bytes still stops at 256.
            Assert.Equal(256, Within(() => _port.Read(300)).Length);
        }

        /// <summary>
        /// Runs a read on a worker task and fails after five seconds instead of hanging the test
        /// run.
        /// </summary>
        private static byte[] Within(Func<byte[]> read)
        {
            Task<byte[]> task = Task.Run(read);
            Assert.True(task.Wait(5000), "the read does not end");
            return task.Result;
        }

        [Fact]
        public void AdFunctionsAnswerOnlyWithADevice()
        {
            byte[] data = { 1, 2, 3, 4 };
            Assert.True(_modbus.ReadOutADData(1, 2, data));
            Assert.True(_modbus.WriteOutADData(1, 2, data));
            Assert.True(_modbus.WriteTestOutADData(1, 2, data));
            Assert.True(_modbus.Debug(3));

            // Without a device, each call returns false rather than throwing.
            Device.Dispose();
            Device = null;
            Assert.False(_modbus.ReadOutADData(1, 2, data));
            Assert.False(_modbus.WriteOutADData(1, 2, data));
            Assert.False(_modbus.WriteTestOutADData(1, 2, data));
            Assert.False(_modbus.Debug(3));
        }
    }

    public class ProtocolWithoutDeviceTests : Line
    {
        public ProtocolWithoutDeviceTests() : base(false)
        {
        }

        [Fact]
        public void NoDeviceGivesTheDefaults()
        {
            // The port is never opened, so every read fails.
            CComm_Modbus modbus = new CComm_Modbus { ComPort = new CComPort() };
            BDCfg cfg;
            Assert.Equal(0, modbus.ReadBDCfg(1, out cfg));
            // A failed ReadBDCfg returns 0 and fills in these range defaults.
            Assert.Equal(new short[] { -200, 800, 0, 1000 }, new[] { cfg.s16TempOutL, cfg.s16TempOutH, cfg.s16HumOutL, cfg.s16HumOutH });

            ParameterCfg param;
            Assert.False(modbus.GetParameter(out param));
            Assert.Equal(1, param.s16Addr);
            Assert.Equal("   ", modbus.ReadVersion());
        }
    }
}
