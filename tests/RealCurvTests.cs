/*
 * Tests the real-time curve view. Each timer tick samples the chosen channel from the 0x40
 * register block into _points, and the list keeps at most 100 points. Starting stores the channel
 * and interval in CommParam.xml. LBL_BDSZ on the main window shows this same view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using K2_BD.M1;
using Xunit;

namespace K2_BD.Tests
{
    public class RealCurvTests : Line
    {
        [Fact]
        public void FollowsTheChosenChannel()
        {
            for (int i = 0; i < 12; i++)
                Device.Registers[0x40 + i] = (ushort)(10 * i);
            Form1 form = Start();
            Click(form, "LBL_REALCURV");
            RealCurv view = Get<RealCurv>(form, "form_RealCurv");
            // Channel index 2 reads register 0x42, so the two ticks add 20 and then 35.
            Get<ComboBox>(view, "CBB_CHNL").SelectedIndex = 2;
            SetText(view, "TB_INTVL", "1");
            Click(view, "LBL_START");
            Call(view, "timer1_Tick", null, null);
            Device.Registers[0x42] = 35;
            Call(view, "timer1_Tick", null, null);

            Assert.Equal(new short[] { 20, 35 }, Get<List<short>>(view, "_points"));
            Assert.Equal(2, Saved().m_Chnl);
            Assert.Equal(1, Saved().m_Intvl);
        }

        [Fact]
        public void TheSecondCurveHandlerShowsAWorkingCurveView()
        {
            Device.Registers[0x40] = 42;
            Form1 form = Start();
            // LBL_BDSZ shows the same form_RealCurv field, with the default interval of 5.
            Click(form, "LBL_BDSZ");
            RealCurv view = Get<RealCurv>(form, "form_RealCurv");
            Assert.Same(view, Get<Control>(form, "Panel_GN").Controls[0]);
            Assert.True(view.Visible);
            Assert.Equal("5", Text(view, "TB_INTVL"));
            Click(view, "LBL_START");
            Call(view, "timer1_Tick", null, null);

            Assert.Equal(new short[] { 42 }, Get<List<short>>(view, "_points"));
            Assert.Equal(1, Saved().m_ComPort);
        }

        [Fact]
        public void KeepsTheLastHundredPoints()
        {
            Form1 form = Start();
            Click(form, "LBL_REALCURV");
            RealCurv view = Get<RealCurv>(form, "form_RealCurv");
            List<short> points = Get<List<short>>(view, "_points");
            // With the list already at 100 points, the next tick's value pushes out the oldest
            // one, 0.
            for (short i = 0; i < 100; i++)
                points.Add(i);
            Device.Registers[0x40] = 500;
            Call(view, "timer1_Tick", null, null);

            Assert.Equal(100, points.Count);
            Assert.Equal(1, points[0]);
            Assert.Equal(500, points[99]);
        }
    }
}
