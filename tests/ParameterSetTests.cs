/*
 * Tests the device parameter view against the Device's registers. It covers reading and writing
 * address, baud, parity and stop bits in registers 0 to 3, the address box checks, the reset that
 * writes defaults, and the M1 range and M2 signal type pages, both of which use registers from
 * 0x10. Each page reports in its own info label.
 */
using System.Windows.Forms;
using Xunit;

namespace K2_BD.Tests
{
    public class ParameterSetTests : Line
    {
        /// <summary>
        /// Opens the view as the LBL_GNSZ label does, from a freshly started main window.
        /// </summary>
        private ParameterSet Open()
        {
            Form1 form = Start();
            Click(form, "LBL_GNSZ");
            return Get<ParameterSet>(form, "form_ParameterSet");
        }

        [Fact]
        public void ReadShowsTheDeviceAndWriteChangesIt()
        {
            Device.Registers[0] = 5;
            Device.Registers[1] = 1;
            Device.Registers[2] = 2;
            Device.Registers[3] = 1;
            ParameterSet view = Open();
            Click(view, "LBL_MODIFYREAD");
            Assert.Equal("读取参数成功.", Text(view, "LBL_INFO1"));
            Assert.Equal("5", Text(view, "TB_ADDR"));
            // The combo indexes equal the raw register values 1, 2 and 1.
            Assert.Equal(1, Get<ComboBox>(view, "CBB_BAUD").SelectedIndex);
            Assert.Equal(2, Get<ComboBox>(view, "COMBOBOX_JY").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>(view, "COMBOBOX_STOP").SelectedIndex);

            SetText(view, "TB_ADDR", "9");
            Get<ComboBox>(view, "CBB_BAUD").SelectedIndex = 0;
            Get<ComboBox>(view, "COMBOBOX_JY").SelectedIndex = 0;
            Get<ComboBox>(view, "COMBOBOX_STOP").SelectedIndex = 0;
            Click(view, "LBL_MODIFYSET");
            Assert.Equal("设置参数成功.", Text(view, "LBL_INFO1"));
            Assert.Equal(new ushort[] { 9, 0, 0, 0 }, new[] { Device.Registers[0], Device.Registers[1], Device.Registers[2], Device.Registers[3] });
            // Writing also saves the address to CommParam.xml, and the main window still reports
            // the port open.
            Assert.Equal(9, Saved().m_Addr);
            Assert.Equal("串口打开成功.", Text(Main, "LBL_INFO"));
        }

        [Fact]
        public void TheAddressBoxRefusesBadAddressesAndKeepsTheLastGoodOne()
        {
            ParameterSet view = Open();
            SetText(view, "TB_ADDR", "12");
            // The non-numeric and out-of-range texts each show an error and are not taken, so the
            // set below still writes 12.
            SetText(view, "TB_ADDR", "abc");
            Assert.Equal("地址应为数字.", Text(view, "LBL_INFO1"));
            SetText(view, "TB_ADDR", "300");
            Assert.Equal("地址范围 1 ~ 247.", Text(view, "LBL_INFO1"));
            Click(view, "LBL_MODIFYSET");

            Assert.Equal(12, Device.Registers[0]);
        }

        [Fact]
        public void SmartResetWritesTheDefaults()
        {
            // Non-default values make the reset's effect on all four registers visible.
            Device.Registers[0] = 33;
            Device.Registers[1] = 1;
            Device.Registers[2] = 2;
            Device.Registers[3] = 1;
            ParameterSet view = Open();
            Click(view, "LBL_RESET");

            Assert.Equal("设置成功!", Text(view, "LBL_INFO1"));
            Assert.Equal(new ushort[] { 1, 0, 0, 0 }, new[] { Device.Registers[0], Device.Registers[1], Device.Registers[2], Device.Registers[3] });
            Assert.Equal("1", Text(view, "TB_ADDR"));
        }

        [Fact]
        public void SmartResetWithNoDeviceFails()
        {
            ParameterSet view = Open();
            // Removing the device after the view opens makes the identification step of the reset
            // fail.
            Device.Dispose();
            Device = null;
            Click(view, "LBL_RESET");

            Assert.Equal("识别失败!", Text(view, "LBL_INFO1"));
        }

        [Fact]
        public void M1RangesAreWrittenWithTheirDecimalsAndReadBack()
        {
            ParameterSet view = Open();
            SetText(view, "TXT_RANGEL_1", "12.34");
            SetText(view, "TXT_RANGEH_12", "7");
            // Decimal index 0 means no decimals, so 7 is written as 7.
            Get<ComboBox>(view, "COB_DOT_12").SelectedIndex = 0;
            Click(view, "LBL_RANGEWRITE");
            Assert.Equal("修改参数成功.", Text(view, "LBL_INFO2"));
            // Each channel takes three registers from 0x10: low, high, decimals. Channel 1 low
            // 12.34 with two decimals becomes 1234, and its untouched high box writes 10000.
            Assert.Equal(1234, Device.Registers[0x10]);
            Assert.Equal(10000, Device.Registers[0x11]);
            Assert.Equal(2, Device.Registers[0x12]);
            Assert.Equal(7, Device.Registers[0x10 + 11 * 3 + 1]);
            Assert.Equal(0, Device.Registers[0x10 + 11 * 3 + 2]);

            // Zeroing the boxes first proves that the read below refills them from the registers.
            SetText(view, "TXT_RANGEL_1", "0");
            SetText(view, "TXT_RANGEH_12", "0");
            Click(view, "LBL_M1READ");
            Assert.Equal("读取参数成功.", Text(view, "LBL_INFO2"));
            Assert.Equal("12.34", Text(view, "TXT_RANGEL_1"));
            Assert.Equal("7", Text(view, "TXT_RANGEH_12"));
        }

        [Fact]
        public void M2ThermocoupleTypeIsWrittenAndReadBack()
        {
            ParameterSet view = Open();
            ComboBox type = Get<ComboBox>(view, "CBB_TC");
            type.SelectedIndex = 1;
            Click(view, "LBL_M2WRITE");
            Assert.Equal("设置信号类型成功.", Text(view, "LBL_INFO3"));
            // The type index goes straight into register 0x10, the same register M1 uses for
            // channel 1 low.
            Assert.Equal(1, Device.Registers[0x10]);

            type.SelectedIndex = 0;
            Click(view, "LBL_M2READ");
            Assert.Equal("读取信号类型成功.", Text(view, "LBL_INFO3"));
            Assert.Equal("J偶", type.Text);
        }
    }
}
