/*
 * Tests the main window's Load. With no CommParam.xml it saves defaults (port 1, 9600 baud,
 * interval 5) and opens the port. It then reads the device's address, baud, parity and stop
 * registers into Form1._param and shows the Real view. Close closes the port. An existing settings
 * file is kept, and with no device the status line turns red.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace K2_BD.Tests
{
    public class StartTests : Line
    {
        [Fact]
        public void LoadWritesDefaultsOpensThePortAndReadsTheDevice()
        {
            Device.Registers[0] = 7;
            Device.Registers[1] = 1;
            Device.Registers[2] = 2;
            Device.Registers[3] = 1;
            Form1 form = Start();

            CommParam saved = Saved();
            Assert.Equal(1, saved.m_ComPort);
            Assert.Equal(9600, saved.m_Baudrate);
            Assert.Equal(5, saved.m_Intvl);
            Assert.Equal("串口打开成功.", Text(form, "LBL_INFO"));
            Assert.Equal(7, Form1._param.m_ParameterCfg.s16Addr);
            Assert.Equal(1, Form1._param.m_ParameterCfg.s16Baud);
            Assert.Equal(2, Form1._param.m_ParameterCfg.m_Parity);
            Assert.Equal(1, Form1._param.m_ParameterCfg.m_Stop);
            Assert.IsType<Real>(Get<Control>(form, "Panel_GN").Controls[0]);

            form.Close();
            Assert.False(Get<CComPort>(form, "_comPort").IsOpen);
        }

        [Fact]
        public void DeviceValuesOutOfRangeFallBackToTheLowest()
        {
            // Address 248 is kept as read, but baud 7, parity 3 and stop 2 fall outside their
            // lists and come back as 0.
            Device.Registers[0] = 248;
            Device.Registers[1] = 7;
            Device.Registers[2] = 3;
            Device.Registers[3] = 2;
            Start();

            ParameterCfg cfg = Form1._param.m_ParameterCfg;
            Assert.Equal(new short[] { 248, 0, 0, 0 }, new[] { cfg.s16Addr, cfg.s16Baud, cfg.m_Parity, cfg.m_Stop });
        }

        [Fact]
        public void LoadKeepsAnExistingSettingsFile()
        {
            // Baud 19200 and interval 9 differ from the defaults, so finding them afterwards shows
            // the file was loaded, not rewritten.
            CommParam param = new CommParam { m_ComPort = 1, m_Baudrate = 19200, m_Intvl = 9 };
            using (FileStream fs = new FileStream("CommParam.xml", FileMode.Create))
                new System.Xml.Serialization.XmlSerializer(typeof(CommParam)).Serialize(fs, param);
            Start();

            Assert.Equal(19200, Form1._param.m_Baudrate);
            Assert.Equal(9, Saved().m_Intvl);
        }
    }

    public class StartWithoutDeviceTests : Line
    {
        /// <summary>
        /// No device is created, so opening the port fails.
        /// </summary>
        public StartWithoutDeviceTests() : base(false)
        {
        }

        [Fact]
        public void NoPortReportsFailureInRed()
        {
            Form1 form = Start();

            Assert.Equal("串口打开失败.", Text(form, "LBL_INFO"));
            Assert.Equal(Color.Red, Get<Label>(form, "LBL_INFO").ForeColor);
        }
    }
}
