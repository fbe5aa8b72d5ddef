/*
 * Checks the main window's menu labels. Each label swaps its own view into Panel_GN and sets
 * ViewType_Now to its code, and a second click keeps the same view instance. The selected label
 * keeps its colours through mouse leave and move events.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace K2_BD.Tests
{
    public class MenuTests : Line
    {
        [Theory]
        [InlineData("LBL_CKSZ", typeof(ComSet), 0)]
        [InlineData("LBL_GNSZ", typeof(ParameterSet), 1)]
        [InlineData("LBL_REALCURV", typeof(M1.RealCurv), 2)]
        [InlineData("LBL_SJTX", typeof(DataCom), 3)]
        [InlineData("LBL_TURN", typeof(Turn2Data), 4)]
        public void EachLabelShowsItsViewAndASecondClickKeepsIt(string label, Type view, int code)
        {
            Form1 form = Start();
            Click(form, label);
            Control shown = Get<Control>(form, "Panel_GN").Controls[0];
            Assert.IsType(view, shown);
            Assert.Equal(code, form.ViewType_Now);

            Click(form, label);
            Assert.Same(shown, Get<Control>(form, "Panel_GN").Controls[0]);

            // LBL_REAL returns to the startup view, code 5.
            Click(form, "LBL_REAL");
            Assert.IsType<Real>(Get<Control>(form, "Panel_GN").Controls[0]);
            Assert.Equal(5, form.ViewType_Now);
        }

        [Fact]
        public void TheSelectedLabelKeepsItsColoursWhenThePointerLeaves()
        {
            Form1 form = Start();
            Click(form, "LBL_GNSZ");
            Call(form, "LBL_GNSZ_MouseLeave", null, null);
            // Hover and leave on an unselected label; afterwards its back colour is theColor
            // again.
            Call(form, "LBL_CKSZ_MouseMove", null, null);
            Call(form, "LBL_CKSZ_MouseLeave", null, null);

            Assert.Equal(Form1.theColor, Get<Label>(form, "LBL_GNSZ").ForeColor);
            Assert.Equal(Form1.theColor, Get<Label>(form, "LBL_CKSZ").BackColor);
            // These two labels stay hidden even though their handlers still show views.
            Assert.False(Get<Label>(form, "LBL_TURN").Visible);
            Assert.False(Get<Label>(form, "LBL_REALCURV").Visible);
        }
    }
}
