/*
 * Exercises the temperature and humidity logging view. Starting sets Form1.m_InCom and stores the
 * interval, and stopping clears the flag. Each timer tick reads the device and adds a numbered
 * grid row with dew point and time. Saving writes the grid as a tab-separated .xls file named from
 * the first row's time.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace K2_BD.Tests
{
    public class DataComTests : Line
    {
        [Fact]
        public void LogsTemperatureAndHumidityAndSavesThemThroughExcel()
        {
            // Raw 235 and 456 show as 23.5 and 45.6, so the registers hold tenths; humidity enters
            // the dew point as the fraction 0.456.
            Device.Registers[0x20] = 235;
            Device.Registers[0x21] = 456;
            Form1 form = Start();
            Click(form, "LBL_SJTX");
            DataCom view = Get<DataCom>(form, "form_DataCom");
            SetText(view, "TB_INTVL", "3");
            Click(view, "LBL_START");
            Assert.Equal(1, Form1.m_InCom);
            Assert.Equal(3, Saved().m_Intvl);
            Call(view, "timer1_Tick", null, null);
            Call(view, "timer1_Tick", null, null);
            Click(view, "LBL_START");
            Assert.Equal(0, Form1.m_InCom);

            DataGridView grid = Get<DataGridView>(view, "DGV_TH");
            // Expected dew point: 23.5 ℃ to Kelvin, dew point at fraction 0.456, back to Celsius,
            // formatted with one decimal.
            string dew = Calc.TK2TS(Calc.Td_ByTH(Calc.TS2TK(23.5), 0.456)).ToString("F1");
            string[] row = { "1", "23.5", "45.6", dew, (string)grid.Rows[0].Cells[4].Value };
            // Two ticks give two rows; the third counted row is not written out, as the four-line
            // file below shows.
            Assert.Equal(3, grid.Rows.Count);
            for (int i = 0; i < 5; i++)
                Assert.Equal(row[i], grid.Rows[0].Cells[i].Value);
            Assert.Equal("2", grid.Rows[1].Cells[0].Value);
            // A row typed into the grid is saved too, with its empty cells.
            grid.Rows.Add(null, "22");

            // The file name is the first row's time with dashes, colons and spaces removed;
            // deleting it first keeps an older file from being read.
            string file = "TH-" + row[4].Replace("-", "").Replace(":", "").Replace(" ", "") + ".xls";
            File.Delete(file);
            // Null means the save showed no message box.
            Assert.Null(MessageOf(() => Click(view, "LBL_SAVE")));
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(4, lines.Length);
            Assert.Equal("序号\t温度(℃)\t湿度(%RH)\t露点(℃)\t时间", lines[0]);
            Assert.Equal(string.Join("\t", row), lines[1]);
            Assert.Equal("\t22\t\t\t", lines[3]);
        }

        [Fact]
        public void AFailedReadAddsNoRowAndOneRowIsSaved()
        {
            Form1 form = Start();
            Click(form, "LBL_SJTX");
            DataCom view = Get<DataCom>(form, "form_DataCom");
            Click(view, "LBL_START");
            Call(view, "timer1_Tick", null, null);
            // Removing the device after one good tick makes the second read fail, which must add
            // no row.
            Device.Dispose();
            Device = null;
            Call(view, "timer1_Tick", null, null);
            Click(view, "LBL_START");

            DataGridView grid = Get<DataGridView>(view, "DGV_TH");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("读取数据失败.", Text(view, "LBL_INFO1"));

            string file = "TH-" + ((string)grid.Rows[0].Cells[4].Value).Replace("-", "").Replace(":", "").Replace(" ", "") + ".xls";
            Assert.Null(MessageOf(() => Click(view, "LBL_SAVE")));
            // Header plus the single logged row.
            Assert.Equal(2, File.ReadAllLines(file).Length);
            File.Delete(file);
        }
    }
}
