/*
 * Tests the startup view, which shows twelve channels from registers 0x40 to 0x4B. LBL_START
 * checks the interval box, saves it and toggles timer1 with the interval in milliseconds. Each
 * tick fills the channel labels, and switching views stops the timer. A bad interval shows a red
 * message, leaves the timer off and keeps the saved default of 5.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace K2_BD.Tests
{
    public class RealTests : Line
    {
        private string[] Channels(Real view)
        {
            return Enumerable.Range(1, 12).Select(i => Text(view, "LBL_CHNL_" + i)).ToArray();
        }

        [Fact]
        public void StartAndTickShowTheTwelveChannels()
        {
            for (int i = 0; i < 12; i++)
                Device.Registers[0x40 + i] = (ushort)(100 + i);
            // Channel 2 holds -5 as a 16-bit word, to check that the labels show signed values.
            Device.Registers[0x41] = unchecked((ushort)-5);
            Form1 form = Start();
            Real view = Get<Real>(form, "form_Real");
            SetText(view, "TB_INTVL", "2");
            Click(view, "LBL_START");
            Call(view, "timer1_Tick", null, null);

            Assert.Equal(new[] { "100", "-5", "102", "103", "104", "105", "106", "107", "108", "109", "110", "111" }, Channels(view));
            Assert.Equal(2, Saved().m_Intvl);
            Assert.True(Get<Timer>(view, "timer1").Enabled);
            // An interval of 2 seconds sets the timer to 2000 ms.
            Assert.Equal(2000, Get<Timer>(view, "timer1").Interval);

            Click(view, "LBL_START");
            Assert.False(Get<Timer>(view, "timer1").Enabled);
            // Starting again and then switching to the serial settings view turns the timer off.
            Click(view, "LBL_START");
            Click(form, "LBL_CKSZ");
            Assert.False(Get<Timer>(view, "timer1").Enabled);
        }

        [Theory]
        [InlineData("abc", "间隔应为数字.")]
        [InlineData("1.5", "间隔应为整数.")]
        [InlineData("0", "间隔应不小于1秒.")]
        public void ABadIntervalDoesNotStart(string intvl, string message)
        {
            Form1 form = Start();
            Real view = Get<Real>(form, "form_Real");
            SetText(view, "TB_INTVL", intvl);
            Click(view, "LBL_START");

            Assert.Equal(message, Text(view, "LBL_INFO1"));
            Assert.Equal(Color.Red, Get<Label>(view, "LBL_INFO1").ForeColor);
            Assert.False(Get<Timer>(view, "timer1").Enabled);
            Assert.Equal(5, Saved().m_Intvl);
        }

        [Fact]
        public void AFailedReadKeepsTheOldValues()
        {
            Device.Registers[0x40] = 42;
            Form1 form = Start();
            Real view = Get<Real>(form, "form_Real");
            Click(view, "LBL_START");
            Call(view, "timer1_Tick", null, null);
            Device.Dispose();
            Device = null;
            // The failed read keeps the last shown value and reports the failure in LBL_INFO1.
            Call(view, "timer1_Tick", null, null);

            Assert.Equal("42", Text(view, "LBL_CHNL_1"));
            Assert.Equal("读取数据失败.", Text(view, "LBL_INFO1"));
        }
    }
}
