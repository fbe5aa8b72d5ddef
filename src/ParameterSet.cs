/*
 * Drives a settings form for a device reached over a serial Modbus link. Three panels each read
 * from or write to the device through the injected CComm_Modbus object: the communication block
 * (address, baud code, parity, stop bits), twelve channel ranges with decimal places, and one
 * thermocouple type. The setter-only properties must be assigned before the form loads, because
 * ParameterSet_Load fills the controls from _param and isInit gates address validation until that
 * fill is finished. A successful write or auto-reset copies the new settings into _param and
 * raises ParamChanged so the owner can follow them. Label "buttons" share one hover scheme of
 * swapped colors driven by theColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace K2_BD
{
    public partial class ParameterSet : Form
    {
        /// <summary>
        /// Modbus helper that every read and write button calls; it is only assigned through the
        /// CComm_Modbus setter.
        /// </summary>
        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Theme color used as the normal button background, the hover text color and the success
        /// color of the status labels.
        /// </summary>
        public Color theColor;
        /// <summary>
        /// Raised after the device accepts new communication settings. Its argument carries the
        /// updated _param.
        /// </summary>
        public event ParamChangedEventHandler ParamChanged;
        /// <summary>
        /// Working copy of the communication settings. The combo boxes and the address box write
        /// their choices into m_ParameterCfg, and the write buttons send that block to the device.
        /// </summary>
        private CommParam _param;//局部变量，通讯参数结构体
        /// <summary>
        /// Serial port that the auto-reset closes and reopens at each candidate setting; set
        /// through Comm_Port or directly, since it is public.
        /// </summary>
        public CComPort _comPort;
        /// <summary>
        /// Stays 0 while the constructor and Load fill the controls, so TB_ADDR_TextChanged and the
        /// unused text handlers ignore those programmatic edits; Load sets it to 1 at its end.
        /// </summary>
        public byte isInit;

        /// <summary>
        /// Channel range block. Load fills it with defaults, and the range write replaces it with
        /// what was sent.
        /// </summary>
        private M1_InputCfg M1_InputCfg_Param;

        /// <summary>
        /// Write-only injection point. Load reads _param at once, so assign this before the form is
        /// shown.
        /// </summary>
        public CommParam CommParam
        {
            set
            {
                _param = value;
            }
        }

        /// <summary>
        /// Write-only injection of the serial port used by the auto-reset.
        /// </summary>
        public CComPort Comm_Port
        {
            set
            {
                _comPort = value;
            }
        }

        /// <summary>
        /// Write-only injection of the Modbus helper. Every device button dereferences it.
        /// </summary>
        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }

        /// <summary>
        /// Write-only. Also used inside the range write to keep the block that was just sent.
        /// </summary>
        public M1_InputCfg Set_M1_InputCfg
        {
            set
            {
                M1_InputCfg_Param = value;
            }
        }

        public ParameterSet()
        {
            InitializeComponent();
            // Clear the flag before any control handler can run on later programmatic changes.
            isInit = 0;
            // Parses the HTML hex color string into the shared theme color.
            theColor = ColorTranslator.FromHtml("#577196");
        }

        /// <summary>
        /// 通讯参数配置事件定义
        /// </summary>
        public class ParamChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Backing field for EParam. The handler receives the settings that were current when
            /// the event was raised.
            /// </summary>
            private CommParam eParam;//
            public CommParam EParam
            {
                get
                {
                    return eParam;
                }
                set
                {
                    eParam = value;
                }
            }
        }
        /// <summary>
        /// Handler signature for ParamChanged: the sender is this form, and e.EParam holds the new
        /// settings.
        /// </summary>
        public delegate void ParamChangedEventHandler(object sender, ParamChangedEventArgs e);//定义事件发生器
        /// <summary>
        /// Invokes the ParamChanged delegate directly with this form as sender. Every raise site
        /// calls it only after a successful device write.
        /// </summary>
        protected virtual void OnParamChanged(ParamChangedEventArgs e)
        {
            ParamChanged(this, e);
        }

        private void ParameterSet_Load(object sender, EventArgs e)
        {
            // Every action label starts with a theme background and white text. MouseMove inverts
            // the two colors, and MouseLeave or MouseDown restores them.
            LBL_MODIFYREAD.BackColor = theColor;
            LBL_MODIFYREAD.ForeColor = Color.White;
            LBL_MODIFYSET.BackColor = theColor;
            LBL_MODIFYSET.ForeColor = Color.White;
            LBL_RESET.BackColor = theColor;
            LBL_RESET.ForeColor = Color.White;
            LBL_M1READ.BackColor = theColor;
            LBL_M1READ.ForeColor = Color.White;
            LBL_RANGEWRITE.BackColor = theColor;
            LBL_RANGEWRITE.ForeColor = Color.White;
            LBL_M2READ.BackColor = theColor;
            LBL_M2READ.ForeColor = Color.White;
            LBL_M2WRITE.BackColor = theColor;
            LBL_M2WRITE.ForeColor = Color.White;

            // The combo index is the baud code itself: index 0 is 9600 and index 1 is 19200, in
            // the order of the designer list. Setting it also fires CBB_BAUD_SelectedIndexChanged,
            // which writes the same code back into _param.
            CBB_BAUD.SelectedIndex = _param.m_ParameterCfg.s16Baud;
            LBL_INFO1.Text = "";
            // isInit is still 0 here, so TB_ADDR_TextChanged returns early and does not validate
            // this text.
            TB_ADDR.Text = _param.m_ParameterCfg.s16Addr.ToString();
           
            // The index equals the stored code (0 = one stop bit, 1 = two). The change handler
            // writes it back unchanged.
            COMBOBOX_STOP.SelectedIndex = _param.m_ParameterCfg.m_Stop;
            // Parity code order matches the list: 0 none, 1 odd, 2 even.
            COMBOBOX_JY.SelectedIndex = _param.m_ParameterCfg.m_Parity;
            
            LBL_INFO2.Text = "";
            
            LBL_INFO3.Text = "";
            // The thermocouple list starts at its first entry until a device read replaces it.
            CBB_TC.SelectedIndex = 0;

            // Fresh arrays for the twelve channels. Defaults are low 0, high 100 and 2 decimal
            // places, the same values the boxes show below.
            M1_InputCfg_Param.m_InputRangeL = new int[12];
            M1_InputCfg_Param.m_InputRangeH = new int[12];
            M1_InputCfg_Param.m_InputDot = new short[12];
            for (int i = 0; i < 12; i++)
            {
                M1_InputCfg_Param.m_InputRangeL[i] = 0;
                M1_InputCfg_Param.m_InputRangeH[i] = 100;
                M1_InputCfg_Param.m_InputDot[i] = 2;
            }
            // Controls are found by name with a recursive search, because they sit inside
            // groupBox2 rather than directly on the form. [0] takes the first match, and each name
            // is unique.
            for (int i = 0; i < 12; i++)
            {
                string dotName = "COB_DOT_" + (i + 1).ToString();
                ComboBox dotBox = (ComboBox)this.Controls.Find(dotName, true)[0];

                // Setting index 2 fires COB_DOT_n_TextChanged, which reformats whatever text the
                // boxes hold at that moment. The two assignments below then overwrite it with the
                // default text.
                dotBox.SelectedIndex = 2;



                string lowName = "TXT_RANGEL_" + (i + 1).ToString();
                TextBox lowBox = (TextBox)this.Controls.Find(lowName, true)[0];
                // "0.00" and "100.00" are the defaults 0 and 100 shown at two decimal places.
                lowBox.Text = "0.00";

                string highName = "TXT_RANGEH_" + (i + 1).ToString();
                TextBox highBox = (TextBox)this.Controls.Find(highName, true)[0];
                highBox.Text = "100.00";


            }

            // From here on, edits to the address box are validated and stored.
            isInit = 1;

        }

        /// <summary>
        /// Reads the communication block from the device. On success it updates both Form1's shared
        /// copy and this form's copy, then shows the values. On failure it returns before touching
        /// the controls, so they keep their old values.
        /// </summary>
        private void LBL_MODIFYREAD_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_MODIFYREAD.BackColor = theColor;
            LBL_MODIFYREAD.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            ParameterCfg param = new ParameterCfg();
            //读取通讯地址信息

            if (_com_modbus.GetParameter(out param))
            {
                // Form1's copy is updated first, so the main window sees the device values even
                // though no ParamChanged event is raised on a read.
                Form1._param.m_ParameterCfg = param;
                _param.m_ParameterCfg = param;
                LBL_INFO1.Text = "读取参数成功.";
                LBL_INFO1.ForeColor = theColor;
            }
            else
            {
                LBL_INFO1.Text = "读取参数失败.";
                LBL_INFO1.ForeColor = Color.Red;
                return;
            }

            // Each SelectedIndex assignment fires its change handler, which writes the same value
            // back into _param.m_ParameterCfg.
            COMBOBOX_STOP.SelectedIndex = _param.m_ParameterCfg.m_Stop;
            COMBOBOX_JY.SelectedIndex = _param.m_ParameterCfg.m_Parity;


            CBB_BAUD.SelectedIndex =_param.m_ParameterCfg .s16Baud;
            
            // Because isInit is 1 by now, this assignment runs the address validation, and a value
            // from 1 to 247 is stored again.
            TB_ADDR.Text = _param.m_ParameterCfg .s16Addr.ToString();
           
        }

        private void LBL_MODIFYREAD_MouseLeave(object sender, EventArgs e)
        {
            LBL_MODIFYREAD.BackColor = theColor;
            LBL_MODIFYREAD.ForeColor =Color.White ;
        }

        /// <summary>
        /// Hover state: white background with theme-colored text. MouseLeave undoes it.
        /// </summary>
        private void LBL_MODIFYREAD_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_MODIFYREAD.BackColor = Color.White;
            LBL_MODIFYREAD.ForeColor = theColor;
        }

        /// <summary>
        /// Sends the m_ParameterCfg block built from the controls. On success it rebuilds the live
        /// serial settings in _param from the stored codes and raises ParamChanged, so the owner
        /// can reopen the port to match the device.
        /// </summary>
        private void LBL_MODIFYSET_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_MODIFYSET.BackColor = theColor;
            LBL_MODIFYSET.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            
            if (_com_modbus.SetParameter(_param.m_ParameterCfg))
            {
                LBL_INFO1.ForeColor = theColor;
                LBL_INFO1.Text = "设置参数成功.";

                // From here, the live link settings are rebuilt from the codes just written, so
                // later traffic uses the device's new address.
                _param.m_Addr = _param.m_ParameterCfg.s16Addr;

                // Baud code 0 maps to 9600 and 1 to 19200. Any other code falls back to 9600,
                // unlike the auto-reset mapping, which also accepts codes 2 to 4.
                if (_param.m_ParameterCfg.s16Baud == 0)
                {
                    _param.m_Baudrate = 9600;
                }
                else if (_param.m_ParameterCfg.s16Baud == 1)
                {
                    _param.m_Baudrate = 19200;
                }
                else
                {
                    _param.m_Baudrate = 9600;
                }

                _param.m_Stop =_param.m_ParameterCfg .m_Stop;
                System.IO.Ports.Parity p;
                // Parity code to Parity enum: 0 None, 1 Odd, 2 Even, and anything else None. For
                // example, a combo choice of index 2 yields Parity.Even.
                switch (_param.m_ParameterCfg.m_Parity)
                {
                    case 0:
                        p = System.IO.Ports.Parity.None;
                        break;
                    case 1:
                        p = System.IO.Ports.Parity.Odd;
                        break;
                    case 2:
                        p = System.IO.Ports.Parity.Even;
                        break;
                    default:
                        p = System.IO.Ports.Parity.None;
                        break;
                }
                _param.m_Parity = p;
                //将通讯地址改变的问题反映到主窗口的状态栏里
                ParamChangedEventArgs e1 = new ParamChangedEventArgs();
                e1.EParam = _param;
                // Raised only on this success path. A failed write leaves _param's live settings
                // untouched.
                OnParamChanged(e1);
            }
            else
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "设置参数失败."; 
            }
            
            
        }

        private void LBL_MODIFYSET_MouseLeave(object sender, EventArgs e)
        {
            LBL_MODIFYSET.BackColor = theColor;
            LBL_MODIFYSET.ForeColor = Color.White;
        }

        private void LBL_MODIFYSET_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_MODIFYSET.BackColor = Color.White;
            LBL_MODIFYSET.ForeColor = theColor;
        }

        /// <summary>
        /// Validates the typed address and stores it only when it is numeric, fits Int16 and lies
        /// from 1 to 247, the Modbus slave address range. Invalid text leaves the previous s16Addr
        /// in place, so a write sends the last valid address.
        /// </summary>
        private void TB_ADDR_TextChanged(object sender, EventArgs e)
        {
            if (isInit == 0)
            {
                return;
            }

            LBL_INFO1.Text = "";
            // First check: the CArithmetic test must accept the text, otherwise a red message is
            // shown and nothing is stored.
            if (!CArithmetic.isNumberic(TB_ADDR.Text))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "地址应为数字.";
                return;
            }
            Int16 add = 0;
            // Text that passes the numeric check can still fail here. For example, "40000" exceeds
            // Int16.MaxValue of 32767.
            bool ok = Int16.TryParse(TB_ADDR.Text, out add);
            if (ok == false)
            {
                LBL_INFO1.Text = "地址格式错误.";
                return;
            }

            // For example, "0" or "248" is rejected, while "1" through "247" reach the assignment
            // below.
            if (add > 247 || add < 1)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "地址范围 1 ~ 247.";
                return;
            }


            
           // The text is parsed a second time here; it gives the same value that TryParse just
           // produced in add.
           _param.m_ParameterCfg.s16Addr = Int16.Parse(TB_ADDR.Text);
            
            
        }

       

        /// <summary>
        /// Clears the general status line once initialization is done.
        /// </summary>
        private void TB_TEMP_TextChanged(object sender, EventArgs e)
        {
            if (isInit == 0)
            {
                return;
            }
            LBL_INFO1.Text = "";
        }

        /// <summary>
        /// Same as the handler above: clears the status line after initialization.
        /// </summary>
        private void TB_HUM_TextChanged(object sender, EventArgs e)
        {
            if (isInit == 0)
            {
                return;
            }

            LBL_INFO1.Text = "";

        }

       

        private void CBB_BAUD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Not gated by isInit, so Load's own assignment also passes through here. The index is
            // the baud code used by the write and reset mappings.
            _param.m_ParameterCfg.s16Baud = (Int16)CBB_BAUD.SelectedIndex;
        }

        /// <summary>
        /// Auto-reset: scans every baud, parity and stop-bit combination until the device answers a
        /// parameter read, then writes factory settings (address 1, baud code 0, no parity, one
        /// stop bit, zero temperature and humidity offsets). It reports the outcome and finally
        /// puts the port back on a known setting.
        /// </summary>
        private void LBL_RESET_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_RESET.BackColor = theColor;
            LBL_RESET.ForeColor = Color.White;
            LBL_INFO1.ForeColor = theColor;
            LBL_INFO1.Text = "";

            LBL_INFO1.Text = "正在智能复位中..";

            // Without a port object, nothing can be scanned, so the user is told to fix the port
            // choice first.
            if (_comPort == null)
            {
                LBL_INFO1.Text = "调整正确的端口号，重新保存串口设置!";
                return;
            }

            int i, j, k;
            // Candidate lists. The loop order below is baud outermost, then parity, then stop
            // bits: 5 × 3 × 2 = 30 attempts.
            int[] baudRates = new int[] { 9600, 19200, 38400, 57600, 115200 };
            System.IO.Ports.Parity[] parities = new System.IO.Ports.Parity[3] { System.IO.Ports.Parity.None, System.IO.Ports.Parity.Odd, System.IO.Ports.Parity.Even };
            System.IO.Ports.StopBits[] stop = new System.IO.Ports.StopBits[2] { System.IO.Ports.StopBits.One, System.IO.Ports.StopBits.Two };
            progressBar1.Visible = true;
            progressBar1.Value = 0;
            // Maximum 90 with Step 3 gives exactly 30 steps, one per combination. Steps are taken
            // only when the port opens but the device does not answer.
            progressBar1.Maximum = 90;
            progressBar1.Minimum = 0;
            progressBar1.Step = 3;
            for (i = 0; i < 5; i++)
            {
                for (j = 0; j < 3; j++)
                {
                    for (k = 0; k < 2; k++)
                    {
                        // Close before each Open so the next combination can be applied to the
                        // same port.
                        _comPort.Close();
                        // Always opens with 8 data bits. An Open that returns false skips this
                        // combination without advancing the progress bar.
                        if (_comPort.Open(_param.m_ComPort, baudRates[i], parities[j], 8, stop[k]) == true)
                        {
                            ParameterCfg param = new ParameterCfg();
                            // A successful read at this combination means the device is listening
                            // with these line settings, so the write below is sent at them too.
                            if (_com_modbus.GetParameter(out param))
                            {
                                // Only the fields below are forced. Any other fields of the block
                                // keep the values just read from the device.
                                param.s16Addr = 1;
                                param.s16Baud = 0;
                                param.m_Parity = 0;
                                param.m_Stop = 0;
                                param.s16TempModify = 0;
                                param.s16HumModify = 0;


                                // Half-second pause between the read reply and the write request.
                                System.Threading.Thread.Sleep(500);
                                if (_com_modbus.SetParameter(param))
                                {
                                    // Setting these controls fires their handlers, which write
                                    // into _param.m_ParameterCfg. The whole block is then replaced
                                    // with param two lines below, so the result is the same.
                                    TB_ADDR.Text = param.s16Addr.ToString();
                                    CBB_BAUD.SelectedIndex = param.s16Baud;
                                    COMBOBOX_STOP.SelectedIndex = param.m_Stop;
                                    COMBOBOX_JY.SelectedIndex = param.m_Parity;
                                    LBL_INFO1.ForeColor = Color.Green;

                                    _param.m_ParameterCfg = param;
                                    progressBar1.Value = 90;
                                    progressBar1.Visible = false;
                                    LBL_INFO1.Text = "设置成功!";

                                    // The new live settings are derived from the written block, as
                                    // in the write button. The device now uses address 1, 9600
                                    // baud, no parity and one stop bit.
                                    _param.m_Addr = _param.m_ParameterCfg.s16Addr;

                                    // Maps the baud code to a rate in the same order as baudRates.
                                    // A code above 4 leaves m_Baudrate unchanged.
                                    if (_param.m_ParameterCfg.s16Baud == 0)
                                    {
                                        _param.m_Baudrate = 9600;
                                    }
                                    else if (_param.m_ParameterCfg.s16Baud == 1)
                                    {
                                        _param.m_Baudrate = 19200;
                                    }
                                    else if (_param.m_ParameterCfg.s16Baud == 2)
                                    {
                                        _param.m_Baudrate = 38400;
                                    }
                                    else if (_param.m_ParameterCfg.s16Baud == 3)
                                    {
                                        _param.m_Baudrate = 57600;
                                    }
                                    else if (_param.m_ParameterCfg.s16Baud == 4)
                                    {
                                        _param.m_Baudrate = 115200;
                                    }

                                    _param.m_Stop = _param.m_ParameterCfg.m_Stop;
                                    System.IO.Ports.Parity p;
                                    switch (_param.m_ParameterCfg.m_Parity)
                                    {
                                        case 0:
                                            p = System.IO.Ports.Parity.None;
                                            break;
                                        case 1:
                                            p = System.IO.Ports.Parity.Odd;
                                            break;
                                        case 2:
                                            p = System.IO.Ports.Parity.Even;
                                            break;
                                        default:
                                            p = System.IO.Ports.Parity.None;
                                            break;
                                    }
                                    _param.m_Parity = p;
                                    //将通讯地址改变的问题反映到主窗口的状态栏里
                                    ParamChangedEventArgs e1 = new ParamChangedEventArgs();
                                    e1.EParam = _param;
                                    OnParamChanged(e1);

                                    return;
                                }
                                else
                                {
                                    // The device answered a read but refused the write. The scan
                                    // stops here instead of trying other combinations.
                                    LBL_INFO1.Text = "设置失败!";
                                    progressBar1.Value = 90;

                                    System.Threading.Thread.Sleep(200);
                                    progressBar1.Visible = false;
                                    // The port goes back to the settings _param still holds.
                                    _comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_Stop);
                                    return;
                                }

                            }
                            else
                            {
                                // No reply at this combination: pause briefly, advance the bar by
                                // 3, then try the next one.
                                System.Threading.Thread.Sleep(200);
                                progressBar1.PerformStep();
                            }

                        }

                    }
                }
            }

            // Every combination was tried without a reply. The bar is shown full briefly before
            // hiding, and the port is reopened with the settings _param still holds.
            progressBar1.Value = 90;
            System.Threading.Thread.Sleep(200);
            progressBar1.Visible = false;
            LBL_INFO1.ForeColor = Color.Red;
            LBL_INFO1.Text = "识别失败!";
            _comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_Stop);
        }

        private void LBL_RESET_MouseLeave(object sender, EventArgs e)
        {
            LBL_RESET.BackColor = theColor;
            LBL_RESET.ForeColor = Color.White;
        }

        private void LBL_RESET_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_RESET.BackColor = Color.White;
            LBL_RESET.ForeColor = theColor;
        }

        private void COMBOBOX_STOP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stop-bit index is the code sent to the device (0 = one bit, 1 = two).
            _param.m_ParameterCfg.m_Stop = (Int16)COMBOBOX_STOP.SelectedIndex;
        }

        private void COMBOBOX_JY_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parity index is the code sent to the device (0 none, 1 odd, 2 even).
            _param.m_ParameterCfg.m_Parity = (Int16)COMBOBOX_JY.SelectedIndex;
        }

        /// <summary>
        /// Builds a fresh twelve-channel range block from the boxes and sends it. Each range is
        /// stored as an integer scaled by 10 to the power of the chosen decimal places, so the
        /// device receives no fractions.
        /// </summary>
        private void LBL_RANGEWRITE_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_RANGEWRITE.BackColor = theColor;
            LBL_RANGEWRITE.ForeColor = Color.White;
            LBL_INFO2.Text = "";
            M1_InputCfg param = new M1_InputCfg();

            param.m_InputRangeL = new int[12];
            param.m_InputRangeH = new int[12];
            param.m_InputDot = new short[12];

            for (int i = 0; i < 12; i++)
            {
                string dotName = "COB_DOT_" + (i + 1).ToString();
                ComboBox dotBox = (ComboBox)this.Controls.Find(dotName, true)[0];

                // The decimal-place index (0 to 3) selects the scale factor below. An index
                // outside 0 to 3 matches no branch, and that channel keeps 0 from the new array.
                param.m_InputDot[i] = (Int16)dotBox.SelectedIndex;


                string lowName = "TXT_RANGEL_" + (i + 1).ToString();
                TextBox lowBox = (TextBox)this.Controls.Find(lowName, true)[0];
                // With 0 decimal places, the text must parse as an integer. "1.5" fails
                // Int32.TryParse, and the stored value becomes 0.
                if (param.m_InputDot[i] == 0)
                {
                    Int32 l;
                    Int32.TryParse(lowBox.Text, out l);
                    param.m_InputRangeL[i] = l;
                    
                }
                else if (param.m_InputDot[i] == 1)
                {

                    Single l;
                    Single.TryParse(lowBox.Text, out l);
                    // One decimal place: multiply by 10 and truncate. For example, "1.25" → 12.5 →
                    // 12, and "1.5" → 15.
                    param.m_InputRangeL[i] = (Int32)(l * 10);
                }
                else if (param.m_InputDot[i] == 2)
                {
                    Single l;
                    Single.TryParse(lowBox.Text, out l);
                    // Two decimal places: "100.00" → 100 × 100 = 10000. Text that does not parse
                    // leaves l at 0, so 0 is sent.
                    param.m_InputRangeL[i] = (Int32)(l * 100);
                }
                else if (param.m_InputDot[i] == 3)
                {
                    Single l;
                    Single.TryParse(lowBox.Text, out l);
                    // Three decimal places: "2.5" → 2500.
                    param.m_InputRangeL[i] = (Int32)(l * 1000);
                }

                string highName = "TXT_RANGEH_" + (i + 1).ToString();
                TextBox highBox = (TextBox)this.Controls.Find(highName, true)[0];
                // The high value uses the same scaling as the low value, with the same
                // decimal-place index.
                if (param.m_InputDot[i] == 0)
                {
                    Int32 l;
                    Int32.TryParse(highBox.Text, out l);
                    param.m_InputRangeH[i] = l;
                    
                }
                else if (param.m_InputDot[i] == 1)
                {

                    Single l;
                    Single.TryParse(highBox.Text, out l);
                    param.m_InputRangeH[i] = (Int32)(l * 10);
                }
                else if (param.m_InputDot[i] == 2)
                {
                    Single l;
                    Single.TryParse(highBox.Text, out l);
                    param.m_InputRangeH[i] = (Int32)(l * 100);
                }
                else if (param.m_InputDot[i] == 3)
                {
               
                    Single l;
                    Single.TryParse(highBox.Text, out l);
                    param.m_InputRangeH[i] = (Int32)(l * 1000);
                }
            }

            // The block is kept in M1_InputCfg_Param before the write is sent, whether or not the
            // device accepts it.
            Set_M1_InputCfg = param;
            // WriteInputCfg_M1 reports success as 1. Any other value is shown as failure.
            if (_com_modbus.WriteInputCfg_M1(param) == 1)
            {
                LBL_INFO2.Text = "修改参数成功.";
                LBL_INFO2.ForeColor = theColor;
            }
            else
            {
                LBL_INFO2.ForeColor = Color.Red;
                LBL_INFO2.Text = "修改参数失败.";
            }
        }

        private void LBL_RANGEWRITE_MouseLeave(object sender, EventArgs e)
        {
            LBL_RANGEWRITE.BackColor = theColor;
            LBL_RANGEWRITE.ForeColor = Color.White;
        }

        private void LBL_RANGEWRITE_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_RANGEWRITE.BackColor = Color.White;
            LBL_RANGEWRITE.ForeColor = theColor;
        }
        /// <summary>
        /// Reformats channel 1's low and high text to the newly chosen number of decimal places, so
        /// the displayed precision matches the scale the write button will use. For example,
        /// "12.34" at index 1 becomes "12.3". Text that does not parse becomes 0 at that precision.
        /// Channels 2 to 12 repeat this logic with their own controls.
        /// </summary>
        private void COB_DOT_1_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_1.Text, out l);
            Single.TryParse(TXT_RANGEH_1.Text, out h);

            if (COB_DOT_1.SelectedIndex == 0)
            {
                TXT_RANGEL_1.Text = l.ToString("F0");
                TXT_RANGEH_1.Text = h.ToString("F0");
            }
            else if (COB_DOT_1.SelectedIndex == 1)
            {
                TXT_RANGEL_1.Text = l.ToString("F1");
                TXT_RANGEH_1.Text = h.ToString("F1");
            }
            else if (COB_DOT_1.SelectedIndex == 2)
            {
                TXT_RANGEL_1.Text = l.ToString("F2");
                TXT_RANGEH_1.Text = h.ToString("F2");
            }
            else if (COB_DOT_1.SelectedIndex == 3)
            {
                TXT_RANGEL_1.Text = l.ToString("F3");
                TXT_RANGEH_1.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 2 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_2_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_2.Text, out l);
            Single.TryParse(TXT_RANGEH_2.Text, out h);

            if (COB_DOT_2.SelectedIndex == 0)
            {
                TXT_RANGEL_2.Text = l.ToString("F0");
                TXT_RANGEH_2.Text = h.ToString("F0");
            }
            else if (COB_DOT_2.SelectedIndex == 1)
            {
                TXT_RANGEL_2.Text = l.ToString("F1");
                TXT_RANGEH_2.Text = h.ToString("F1");
            }
            else if (COB_DOT_2.SelectedIndex == 2)
            {
                TXT_RANGEL_2.Text = l.ToString("F2");
                TXT_RANGEH_2.Text = h.ToString("F2");
            }
            else if (COB_DOT_2.SelectedIndex == 3)
            {
                TXT_RANGEL_2.Text = l.ToString("F3");
                TXT_RANGEH_2.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 3 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_3_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_3.Text, out l);
            Single.TryParse(TXT_RANGEH_3.Text, out h);

            if (COB_DOT_3.SelectedIndex == 0)
            {
                TXT_RANGEL_3.Text = l.ToString("F0");
                TXT_RANGEH_3.Text = h.ToString("F0");
            }
            else if (COB_DOT_3.SelectedIndex == 1)
            {
                TXT_RANGEL_3.Text = l.ToString("F1");
                TXT_RANGEH_3.Text = h.ToString("F1");
            }
            else if (COB_DOT_3.SelectedIndex == 2)
            {
                TXT_RANGEL_3.Text = l.ToString("F2");
                TXT_RANGEH_3.Text = h.ToString("F2");
            }
            else if (COB_DOT_3.SelectedIndex == 3)
            {
                TXT_RANGEL_3.Text = l.ToString("F3");
                TXT_RANGEH_3.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 4 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_4_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_4.Text, out l);
            Single.TryParse(TXT_RANGEH_4.Text, out h);

            if (COB_DOT_4.SelectedIndex == 0)
            {
                TXT_RANGEL_4.Text = l.ToString("F0");
                TXT_RANGEH_4.Text = h.ToString("F0");
            }
            else if (COB_DOT_4.SelectedIndex == 1)
            {
                TXT_RANGEL_4.Text = l.ToString("F1");
                TXT_RANGEH_4.Text = h.ToString("F1");
            }
            else if (COB_DOT_4.SelectedIndex == 2)
            {
                TXT_RANGEL_4.Text = l.ToString("F2");
                TXT_RANGEH_4.Text = h.ToString("F2");
            }
            else if (COB_DOT_4.SelectedIndex == 3)
            {
                TXT_RANGEL_4.Text = l.ToString("F3");
                TXT_RANGEH_4.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 5 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_5_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_5.Text, out l);
            Single.TryParse(TXT_RANGEH_5.Text, out h);

            if (COB_DOT_5.SelectedIndex == 0)
            {
                TXT_RANGEL_5.Text = l.ToString("F0");
                TXT_RANGEH_5.Text = h.ToString("F0");
            }
            else if (COB_DOT_5.SelectedIndex == 1)
            {
                TXT_RANGEL_5.Text = l.ToString("F1");
                TXT_RANGEH_5.Text = h.ToString("F1");
            }
            else if (COB_DOT_5.SelectedIndex == 2)
            {
                TXT_RANGEL_5.Text = l.ToString("F2");
                TXT_RANGEH_5.Text = h.ToString("F2");
            }
            else if (COB_DOT_5.SelectedIndex == 3)
            {
                TXT_RANGEL_5.Text = l.ToString("F3");
                TXT_RANGEH_5.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 6 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_6_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_6.Text, out l);
            Single.TryParse(TXT_RANGEH_6.Text, out h);

            if (COB_DOT_6.SelectedIndex == 0)
            {
                TXT_RANGEL_6.Text = l.ToString("F0");
                TXT_RANGEH_6.Text = h.ToString("F0");
            }
            else if (COB_DOT_6.SelectedIndex == 1)
            {
                TXT_RANGEL_6.Text = l.ToString("F1");
                TXT_RANGEH_6.Text = h.ToString("F1");
            }
            else if (COB_DOT_6.SelectedIndex == 2)
            {
                TXT_RANGEL_6.Text = l.ToString("F2");
                TXT_RANGEH_6.Text = h.ToString("F2");
            }
            else if (COB_DOT_6.SelectedIndex == 3)
            {
                TXT_RANGEL_6.Text = l.ToString("F3");
                TXT_RANGEH_6.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 7 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_7_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_7.Text, out l);
            Single.TryParse(TXT_RANGEH_7.Text, out h);

            if (COB_DOT_7.SelectedIndex == 0)
            {
                TXT_RANGEL_7.Text = l.ToString("F0");
                TXT_RANGEH_7.Text = h.ToString("F0");
            }
            else if (COB_DOT_7.SelectedIndex == 1)
            {
                TXT_RANGEL_7.Text = l.ToString("F1");
                TXT_RANGEH_7.Text = h.ToString("F1");
            }
            else if (COB_DOT_7.SelectedIndex == 2)
            {
                TXT_RANGEL_7.Text = l.ToString("F2");
                TXT_RANGEH_7.Text = h.ToString("F2");
            }
            else if (COB_DOT_7.SelectedIndex == 3)
            {
                TXT_RANGEL_7.Text = l.ToString("F3");
                TXT_RANGEH_7.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 8 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_8_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_8.Text, out l);
            Single.TryParse(TXT_RANGEH_8.Text, out h);

            if (COB_DOT_8.SelectedIndex == 0)
            {
                TXT_RANGEL_8.Text = l.ToString("F0");
                TXT_RANGEH_8.Text = h.ToString("F0");
            }
            else if (COB_DOT_8.SelectedIndex == 1)
            {
                TXT_RANGEL_8.Text = l.ToString("F1");
                TXT_RANGEH_8.Text = h.ToString("F1");
            }
            else if (COB_DOT_8.SelectedIndex == 2)
            {
                TXT_RANGEL_8.Text = l.ToString("F2");
                TXT_RANGEH_8.Text = h.ToString("F2");
            }
            else if (COB_DOT_8.SelectedIndex == 3)
            {
                TXT_RANGEL_8.Text = l.ToString("F3");
                TXT_RANGEH_8.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 9 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_9_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_9.Text, out l);
            Single.TryParse(TXT_RANGEH_9.Text, out h);

            if (COB_DOT_9.SelectedIndex == 0)
            {
                TXT_RANGEL_9.Text = l.ToString("F0");
                TXT_RANGEH_9.Text = h.ToString("F0");
            }
            else if (COB_DOT_9.SelectedIndex == 1)
            {
                TXT_RANGEL_9.Text = l.ToString("F1");
                TXT_RANGEH_9.Text = h.ToString("F1");
            }
            else if (COB_DOT_9.SelectedIndex == 2)
            {
                TXT_RANGEL_9.Text = l.ToString("F2");
                TXT_RANGEH_9.Text = h.ToString("F2");
            }
            else if (COB_DOT_9.SelectedIndex == 3)
            {
                TXT_RANGEL_9.Text = l.ToString("F3");
                TXT_RANGEH_9.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 10 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_10_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_10.Text, out l);
            Single.TryParse(TXT_RANGEH_10.Text, out h);

            if (COB_DOT_10.SelectedIndex == 0)
            {
                TXT_RANGEL_10.Text = l.ToString("F0");
                TXT_RANGEH_10.Text = h.ToString("F0");
            }
            else if (COB_DOT_10.SelectedIndex == 1)
            {
                TXT_RANGEL_10.Text = l.ToString("F1");
                TXT_RANGEH_10.Text = h.ToString("F1");
            }
            else if (COB_DOT_10.SelectedIndex == 2)
            {
                TXT_RANGEL_10.Text = l.ToString("F2");
                TXT_RANGEH_10.Text = h.ToString("F2");
            }
            else if (COB_DOT_10.SelectedIndex == 3)
            {
                TXT_RANGEL_10.Text = l.ToString("F3");
                TXT_RANGEH_10.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 11 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_11_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_11.Text, out l);
            Single.TryParse(TXT_RANGEH_11.Text, out h);

            if (COB_DOT_11.SelectedIndex == 0)
            {
                TXT_RANGEL_11.Text = l.ToString("F0");
                TXT_RANGEH_11.Text = h.ToString("F0");
            }
            else if (COB_DOT_11.SelectedIndex == 1)
            {
                TXT_RANGEL_11.Text = l.ToString("F1");
                TXT_RANGEH_11.Text = h.ToString("F1");
            }
            else if (COB_DOT_11.SelectedIndex == 2)
            {
                TXT_RANGEL_11.Text = l.ToString("F2");
                TXT_RANGEH_11.Text = h.ToString("F2");
            }
            else if (COB_DOT_11.SelectedIndex == 3)
            {
                TXT_RANGEL_11.Text = l.ToString("F3");
                TXT_RANGEH_11.Text = h.ToString("F3");
            }
        }

        /// <summary>
        /// Channel 12 version of the decimal-place reformatting.
        /// </summary>
        private void COB_DOT_12_TextChanged(object sender, EventArgs e)
        {
            Single l, h;
            Single.TryParse(TXT_RANGEL_12.Text, out l);
            Single.TryParse(TXT_RANGEH_12.Text, out h);

            if (COB_DOT_12.SelectedIndex == 0)
            {
                TXT_RANGEL_12.Text = l.ToString("F0");
                TXT_RANGEH_12.Text = h.ToString("F0");
            }
            else if (COB_DOT_12.SelectedIndex == 1)
            {
                TXT_RANGEL_12.Text = l.ToString("F1");
                TXT_RANGEH_12.Text = h.ToString("F1");
            }
            else if (COB_DOT_12.SelectedIndex == 2)
            {
                TXT_RANGEL_12.Text = l.ToString("F2");
                TXT_RANGEH_12.Text = h.ToString("F2");
            }
            else if (COB_DOT_12.SelectedIndex == 3)
            {
                TXT_RANGEL_12.Text = l.ToString("F3");
                TXT_RANGEH_12.Text = h.ToString("F3");
            }
        }

        private void TXT_RANGEL_1_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the thermocouple type code from the device and selects the list entry with that
        /// index. Codes 0 to 7 follow the list order K, J, N, E, S, B, R, T.
        /// </summary>
        private void LBL_M2READ_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_M2READ.BackColor = theColor;
            LBL_M2READ.ForeColor = Color.White;
            LBL_INFO3.Text = "";
            int type = 0;
            if (_com_modbus.ReadSignalType_M2(out type))
            {
                // The device code is used directly as the list index.
                CBB_TC.SelectedIndex = type;
                LBL_INFO3.Text = "读取信号类型成功.";
                LBL_INFO3.ForeColor = theColor;
            }
            else
            {
                LBL_INFO3.Text = "读取信号类型失败.";
                LBL_INFO3.ForeColor = Color.Red;
            }
        }

        private void LBL_M2READ_MouseLeave(object sender, EventArgs e)
        {
            LBL_M2READ.BackColor = theColor;
            LBL_M2READ.ForeColor = Color.White;
        }

        private void LBL_M2READ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_M2READ.BackColor = Color.White;
            LBL_M2READ.ForeColor = theColor;
        }

        /// <summary>
        /// Sends the selected list index as the thermocouple type code, in the same order the read
        /// uses.
        /// </summary>
        private void LBL_M2WRITE_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_M2WRITE.BackColor = theColor;
            LBL_M2WRITE.ForeColor = Color.White;
            LBL_INFO3.Text = "";
            int type = CBB_TC.SelectedIndex;
            if (_com_modbus.SetSignalType_M2(type))
            {
                LBL_INFO3.Text = "设置信号类型成功.";
                LBL_INFO3.ForeColor = theColor;
            }
            else
            {
                LBL_INFO3.Text = "设置信号类型失败.";
                LBL_INFO3.ForeColor = Color.Red;
            }
        }

        private void LBL_M2WRITE_MouseLeave(object sender, EventArgs e)
        {
            LBL_M2WRITE.BackColor = theColor;
            LBL_M2WRITE.ForeColor = Color.White;
        }

        private void LBL_M2WRITE_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_M2WRITE.BackColor = Color.White;
            LBL_M2WRITE.ForeColor = theColor;
        }

        /// <summary>
        /// Reads the twelve channel ranges from the device and shows each range divided by 10 to
        /// the power of its decimal places. On failure it returns with the boxes unchanged.
        /// </summary>
        private void LBL_M1READ_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_M1READ.BackColor = theColor;
            LBL_M1READ.ForeColor = Color.White;
            LBL_INFO2.Text = "";
            M1_InputCfg param;
            if (_com_modbus.ReadInputCfg_M1(out param) == 1)
            {
                LBL_INFO2.Text = "读取参数成功.";
                LBL_INFO2.ForeColor = theColor;
            }
            else
            {
                LBL_INFO2.Text = "读取参数失败.";
                LBL_INFO2.ForeColor = Color.Red;
                return;
            }

            for (int i = 0; i < 12; i++)
            {

                string lowName = "TXT_RANGEL_" + (i + 1).ToString();
                TextBox lowBox = (TextBox)this.Controls.Find(lowName, true)[0];
                if (param.m_InputDot[i] == 0)
                {
                    lowBox.Text = param.m_InputRangeL[i].ToString();
                    
                }
                else if (param.m_InputDot[i] == 1)
                {
                    // Reverse of the write scaling. For example, a stored 15 with one decimal
                    // place shows "1.5".
                    lowBox.Text = (param.m_InputRangeL[i] / 10.0f).ToString("F1");
                }
                else if (param.m_InputDot[i] == 2)
                {
                    // For example, a stored 10000 with two decimal places shows "100.00".
                    lowBox.Text = (param.m_InputRangeL[i] / 100.0f).ToString("F2");
                }
                else if (param.m_InputDot[i] == 3)
                {
                    lowBox.Text = (param.m_InputRangeL[i] / 1000.0f).ToString("F3");
                }


                string highName = "TXT_RANGEH_" + (i + 1).ToString();
                TextBox highBox = (TextBox)this.Controls.Find(highName, true)[0];
                if (param.m_InputDot[i] == 0)
                {
                    highBox.Text = param.m_InputRangeH[i].ToString();
                    
                }
                else if (param.m_InputDot[i] == 1)
                {
                    highBox.Text = (param.m_InputRangeH[i] / 10.0f).ToString("F1");
                }
                else if (param.m_InputDot[i] == 2)
                {
                    highBox.Text = (param.m_InputRangeH[i] / 100.0f).ToString("F2");
                }
                else if (param.m_InputDot[i] == 3)
                {
                    highBox.Text = (param.m_InputRangeH[i] / 1000.0f).ToString("F3");
                }


                string dotName = "COB_DOT_" + (i + 1).ToString();
                ComboBox dotBox = (ComboBox)this.Controls.Find(dotName, true)[0];
                // The dot box is set after both text boxes. If the index changes, its handler
                // reparses the new text and reformats it at the same precision, so the values
                // shown stay the same.
                dotBox.SelectedIndex = param.m_InputDot[i];
                    
            }
           
        }

        private void LBL_M1READ_MouseLeave(object sender, EventArgs e)
        {
            LBL_M1READ.BackColor = theColor;
            LBL_M1READ.ForeColor = Color.White;
        }

        /// <summary>
        /// Hover state for the range read button, undone on MouseLeave and MouseDown.
        /// </summary>
        private void LBL_M1READ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_M1READ.BackColor = Color.White;
            LBL_M1READ.ForeColor = theColor;
        }
    }
}
