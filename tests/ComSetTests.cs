/*
 * Drives the serial settings view from the main window: it opens the view through its label,
 * changes port, baud, parity and stop bits, and saves. After each save it checks CommParam.xml and
 * the main window's status line, which reports whether the port opened with the new settings.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace K2_BD.Tests
{
    public class ComSetTests : Line
    {
        [Fact]
        public void SaveWritesTheSettingsAndReopensThePort()
        {
            Form1 form = Start();
            Click(form, "LBL_CKSZ");
            ComSet view = Get<ComSet>(form, "form_ComSet");
            Assert.Same(view, Get<Control>(form, "Panel_GN").Controls[0]);
            Assert.Equal("COM1", Text(view, "CBB_PORT"));
            Assert.Equal("9600", Text(view, "CBB_BAUD"));

            // Baud index 4 is expected to save as 115200.
            Get<ComboBox>(view, "CBB_BAUD").SelectedIndex = 4;
            Get<ComboBox>(view, "CBB_PARITY").SelectedIndex = 2;
            Get<ComboBox>(view, "CBB_STOP").SelectedIndex = 1;
            Click(view, "LBL_SAVE");
            CommParam saved = Saved();
            Assert.Equal(115200, saved.m_Baudrate);
            Assert.Equal(Parity.Even, saved.m_Parity);
            Assert.Equal(1, saved.m_Stop);
            Assert.Equal("串口打开成功.", Text(form, "LBL_INFO"));

            // Index 1 saves as port 2, where no device answers, so the status reports failure.
            Get<ComboBox>(view, "CBB_PORT").SelectedIndex = 1;
            Click(view, "LBL_SAVE");
            Assert.Equal(2, Saved().m_ComPort);
            Assert.Equal("串口打开失败.", Text(form, "LBL_INFO"));
        }
    }
}
