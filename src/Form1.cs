/*
 * Runs the main window: a column of labels works as a tab bar, and clicking one swaps the
 * borderless child form embedded in Panel_GN for a fresh instance of that view. ViewType_Now
 * records which view is showing (0 serial settings, 1 parameter settings, 2 real-time curve, 3
 * data communication, 4 data conversion, 5 real-time data). While m_InCom is 1, most tab clicks
 * are refused. The shared CommParam in _param is loaded from, or created in, CommParam.xml on
 * load, handed to each child form, and written back whenever a child raises ParamChanged. One
 * CComPort and one CComm_Modbus are opened here and shared with the child forms, so they all use
 * the same port.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace K2_BD
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A relative file name, so the settings file is read and written in the process's current
        /// working directory.
        /// </summary>
        private const string _xmlFile = "CommParam.xml";
        private const string _xmlFileChnl = "Chnl.xml";
        /// <summary>
        /// Current communication and device settings. Being public static, any class can read it
        /// through Form1._param. Each CommParamChanged overload replaces it with the copy carried
        /// by its event.
        /// </summary>
        public static CommParam _param;
        /// <summary>
        /// The application's one serial port object. Form1_Load opens it, the ComSet and
        /// ParameterSet handlers reopen it with new settings, and Form1_FormClosed closes it.
        /// </summary>
        private CComPort _comPort = new CComPort();
        /// <summary>
        /// Modbus layer handed to every child view that talks to the device. Its ComPort is pointed
        /// at _comPort.
        /// </summary>
        private CComm_Modbus _com_modbus = new CComm_Modbus();
        /// <summary>
        /// Communication-in-progress flag. When it is 1, every tab MouseDown except LBL_SJTX shows
        /// a warning and refuses to switch views. This class only sets it to 0, but it is public
        /// static and can be set from outside.
        /// </summary>
        public static byte m_InCom;
        /// <summary>
        /// Theme colour for unselected tab backgrounds, highlighted tab text and the status bar. It
        /// is assigned in the constructor.
        /// </summary>
        public static Color theColor;
        /// <summary>
        /// Code of the view currently in Panel_GN. The MouseDown handlers use it to skip rebuilding
        /// the view already shown and to choose which previous form to close. The MouseLeave
        /// handlers use it to keep the active tab white.
        /// </summary>
        public int ViewType_Now;
        public static Control nowControl;
        /// <summary>
        /// Holds the last child form created for each view. Entering a view's tab always creates a
        /// new instance and overwrites this reference.
        /// </summary>
        private static ComSet form_ComSet;
        private static ParameterSet form_ParameterSet;
        private static DataCom form_DataCom;
        private static Real form_Real;
        private static Turn2Data form_Turn2Data;
        private static M1.RealCurv form_RealCurv;

        public Form1()
        {
            // Parsed from an HTML hex colour string. It must be set before Form1_Load runs,
            // because that method paints every tab label with it.
            theColor = System.Drawing.ColorTranslator.FromHtml("#25B7D3");
            InitializeComponent();
            // panel2 only exists once InitializeComponent has run. This line overrides the status
            // bar's designer colour with the theme colour.
            panel2.BackColor = theColor;
        }

        /// <summary>
        /// 参数变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CommParamChanged(Object sender, ComSet.ParamChangedEventArgs e)
        {
            // Serial-settings handler: it adopts the new settings, saves them, then reopens the
            // port with the new port number, baud rate, parity and stop bits.
            _param = e.EParam;
            // FileMode.Create truncates an existing file, so the whole settings object is
            // rewritten on every change.
            using (FileStream fs = new FileStream(_xmlFile, FileMode.Create))
            {
                System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                mySerializer.Serialize(fs, _param);
            }

            // If the open fails, the status bar turns red and no device parameters are read.
            // _param then keeps the ParameterCfg that arrived with the event.
            if (!_comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_Stop))
            {
                LBL_INFO.ForeColor = System.Drawing.Color.Red;
                LBL_INFO.Text = "串口打开失败.";
            }
            else
            {
                LBL_INFO.ForeColor = System.Drawing.Color.White;
                LBL_INFO.Text = "串口打开成功.";
                ParameterCfg paramCfg;
                // Reads the device's parameter block over Modbus and replaces ParameterCfg only if
                // the read succeeds. The file was saved before this step, so the values read here
                // reach CommParam.xml only at the next save.
                if (_com_modbus.GetParameter(out paramCfg))
                {
                    _param.m_ParameterCfg = paramCfg;
                }
            }
            // Points the Modbus layer at _comPort again, whether or not the open succeeded.
            _com_modbus.ComPort = _comPort;

        }

        /// <summary>
        /// 参数变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CommParamChanged(Object sender, ParameterSet.ParamChangedEventArgs e)
        {
            // Follows the same steps as the ComSet overload: save, reopen the port with the
            // possibly changed settings, then refresh ParameterCfg from the device.
            _param = e.EParam;
            using (FileStream fs = new FileStream(_xmlFile, FileMode.Create))
            {
                System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                mySerializer.Serialize(fs, _param);
            }

            if (!_comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_Stop))
            {
                LBL_INFO.ForeColor = System.Drawing.Color.Red;
                LBL_INFO.Text = "串口打开失败.";
            }
            else
            {
                LBL_INFO.ForeColor = System.Drawing.Color.White;
                LBL_INFO.Text = "串口打开成功.";
                ParameterCfg paramCfg;
                if (_com_modbus.GetParameter(out paramCfg))
                {
                    _param.m_ParameterCfg = paramCfg;
                }
            }
            _com_modbus.ComPort = _comPort;
        }

        /// <summary>
        /// 参数变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CommParamChanged(Object sender, Real.ParamChangedEventArgs e)
        {
            // Views that don't change port settings only replace _param and persist it. The port
            // is left open as it is.
            _param = e.EParam;
            using (FileStream fs = new FileStream(_xmlFile, FileMode.Create))
            {
                System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                mySerializer.Serialize(fs, _param);
            }
        }

        /// <summary>
        /// 参数变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CommParamChanged(Object sender, M1.RealCurv.ParamChangedEventArgs e)
        {
            _param = e.EParam;
            using (FileStream fs = new FileStream(_xmlFile, FileMode.Create))
            {
                System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                mySerializer.Serialize(fs, _param);
            }
        }

        /// <summary>
        /// 参数变更事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CommParamChanged(Object sender, DataCom.ParamChangedEventArgs e)
        {
            // Works like the Real and RealCurv overloads: it only persists the settings, with no
            // port reopen and no device read.
            _param = e.EParam;
            using (FileStream fs = new FileStream(_xmlFile, FileMode.Create))
            {
                System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                mySerializer.Serialize(fs, _param);
            }

        }

        protected void CommParamExChanged(Object sender, ComSet.ParamChangedEventArgs e)
        {
            // Replaces _param in memory only. Unlike CommParamChanged, it saves nothing and does
            // not reopen the port.
            _param = e.EParam;
        }

        /// <summary>
        /// 窗体初始化载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Every tab starts with the unselected look except LBL_REAL. LBL_REAL is drawn white
            // with theme-coloured text because the Real view is what this method shows at the end.
            LBL_CKSZ.BackColor = theColor;
            LBL_GNSZ.BackColor = theColor;
            LBL_REALCURV.BackColor = theColor;
            LBL_SJTX.BackColor = theColor;
            LBL_REAL.BackColor = System.Drawing.Color.White;
            LBL_REAL.ForeColor = theColor;
            LBL_TURN.BackColor = theColor;
            LBL_INFO.Text = "";
            // A provisional value, overwritten with 5 once the Real view is created below.
            ViewType_Now = 0;
            FileInfo fi = new FileInfo(_xmlFile);

            // An existing file is deserialized as it stands. A missing file gets defaults and is
            // written at once, so the change handlers always have a file to overwrite.
            if (fi.Exists)
            {
                using (FileStream fs = new FileStream(_xmlFile, FileMode.Open))
                {
                    System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                    _param = (CommParam)mySerializer.Deserialize(fs);
                }
            }
            else
            {
                // Defaults: address 1, 9600 baud, port number 1, no parity, interval 5, channel 0,
                // and ParameterCfg address 1. m_Stop is not set here, so it keeps whatever value
                // _param already holds.
                _param.m_Addr = 1;
                _param.m_Baudrate = 9600;
                _param.m_ComPort = 1;
                _param.m_Parity = Parity.None;
                _param.m_Intvl = 5;
                _param.m_Chnl = 0;
                _param.m_ParameterCfg.s16Addr = 1;
                using (FileStream fs = new FileStream(_xmlFile, FileMode.Create))
                {
                    System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(CommParam));
                    mySerializer.Serialize(fs,_param);
                }
            }
            
            // On failure the Modbus layer still receives the port object, so child views have one
            // to use. Device parameters are read only after a successful open.
            if (!_comPort.Open(_param.m_ComPort, _param.m_Baudrate, _param.m_Parity, _param.m_Stop))
            {
                LBL_INFO.ForeColor = System.Drawing.Color.Red;
                LBL_INFO.Text = "串口打开失败.";
                _com_modbus.ComPort = _comPort;
            }
            else
            {
                _com_modbus.ComPort = _comPort;
                LBL_INFO.ForeColor = System.Drawing.Color.White;
                LBL_INFO.Text = "串口打开成功.";
                ParameterCfg paramCfg;
                // Values read from the device are range-checked, and any out-of-range field is
                // reset to a default. These corrections stay in memory only, because the file was
                // loaded or written before this point.
                if (_com_modbus.GetParameter(out paramCfg))
                {
                    _param.m_ParameterCfg = paramCfg;
                    // The address must lie in 1..248. For example, a value of 0 or 300 read from
                    // the device becomes 1.
                    if (_param.m_ParameterCfg.s16Addr < 1 || _param.m_ParameterCfg.s16Addr > 248)
                    {
                        _param.m_ParameterCfg.s16Addr = 1;
                    }
                    // The baud code must lie in 0..4; a read value of 7, for example, becomes 0.
                    if (_param.m_ParameterCfg.s16Baud < 0 || _param.m_ParameterCfg.s16Baud > 4)
                    {
                        _param.m_ParameterCfg.s16Baud = 0;
                    }
                    // The parity code must be 0..2 and the stop code 0..1. Anything else falls
                    // back to 0.
                    if (_param.m_ParameterCfg.m_Parity < 0 || _param.m_ParameterCfg.m_Parity > 2)
                    {
                        _param.m_ParameterCfg.m_Parity = 0;
                    }
                    if (_param.m_ParameterCfg.m_Stop < 0 || _param.m_ParameterCfg.m_Stop > 1)
                    {
                        _param.m_ParameterCfg.m_Stop = 0;
                    }

                }
            }
            // The Real view is the start page. It is embedded in Panel_GN the same way as the tab
            // views, and its ParamChanged goes to the Real overload of CommParamChanged.
            ViewType_Now = 5;
            Panel_GN.Controls.Clear();
            form_Real = new Real(_param);
            form_Real.ParamChanged += new Real.ParamChangedEventHandler(CommParamChanged);             //注册自定义事件
            form_Real.FormBorderStyle = FormBorderStyle.None;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection. WinForms rejects a top-level form as a child.
            form_Real.TopLevel = false;
            Panel_GN.Controls.Add(form_Real);
            // The Modbus layer is assigned before Show, so it is in place by the time the form is
            // displayed.
            form_Real.CComm_Modbus = _com_modbus;
            form_Real.Show();
            // Clears the communication flag, so tab switching is allowed at start-up.
            m_InCom = 0;
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Console.WriteLine("Close");
            try
            {
                // Any exception thrown while closing the port is swallowed, so the window still
                // finishes closing.
                _comPort.Close();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// 串口设置显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_CKSZ_MouseDown(object sender, MouseEventArgs e)
        {
            // The warning says switching discards unsaved data from the current view. For that
            // reason the switch is refused while communication is flagged as running.
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }
            // All tabs, this one included, are reset to the unselected look. MouseMove then
            // repaints the clicked tab white while the pointer stays on it. MouseLeave keeps it
            // white afterwards, because ViewType_Now will match its view.
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;

            // Clicking the tab that is already active only recolours the tabs; the current form
            // stays in place.
            if (ViewType_Now == 0)
            {
                return;
            }
            // Clear first removes the old child from the panel. Only a Real, DataCom or RealCurv
            // form is then closed explicitly; a ParameterSet or Turn2Data form is just removed by
            // Clear.
            Panel_GN.Controls.Clear();
            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }
            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            if (ViewType_Now == 2)
            {
                form_RealCurv.Close();
            }
            ViewType_Now = 0;
            // A new ComSet is built from the current _param on every entry, so it shows the latest
            // settings. Its ParamChanged goes to the ComSet overload, which saves the settings and
            // reopens the port.
            form_ComSet = new ComSet(_param);
            form_ComSet.FormBorderStyle = FormBorderStyle.None;
            form_ComSet.TopLevel = false;
            Panel_GN.Controls.Add(form_ComSet);
            form_ComSet.ParamChanged += new ComSet.ParamChangedEventHandler(CommParamChanged); //注册自定义事件
            form_ComSet.Show();
        }

        /// <summary>
        /// 串口设置隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_CKSZ_MouseLeave(object sender, EventArgs e)
        {
            // When the pointer leaves, the tab stays white only if its view is active; otherwise
            // it goes back to the theme colour.
            if (ViewType_Now == 0)
            {
                LBL_CKSZ.BackColor = System.Drawing.Color.White;
                LBL_CKSZ.ForeColor = theColor;
            }
            else
            {
                LBL_CKSZ.BackColor = theColor;
                LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Hover highlight that repaints the label white on every mouse move over it, undoing the
        /// reset done by any MouseDown.
        /// </summary>
        private void LBL_CKSZ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_CKSZ.BackColor = System.Drawing.Color.White;
            LBL_CKSZ.ForeColor = theColor;
        }

        /// <summary>
        /// 参数设置显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_GNSZ_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;

            // View 1 is already showing, so nothing is rebuilt.
            if (ViewType_Now == 1)
            {
                return;
            }
            Panel_GN.Controls.Clear();
            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }
            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            if (ViewType_Now == 2)
            {
                form_RealCurv.Close();
            }
            ViewType_Now = 1;
            // ParameterSet takes no constructor argument. It receives the Modbus layer, the raw
            // port and the settings through properties. Its changes go to the ParameterSet
            // overload, which also reopens the port and rereads the device.
            form_ParameterSet = new ParameterSet();
            form_ParameterSet.FormBorderStyle = FormBorderStyle.None;
            form_ParameterSet.TopLevel = false;
            Panel_GN.Controls.Add(form_ParameterSet);
            form_ParameterSet.CComm_Modbus = _com_modbus;
            form_ParameterSet.Comm_Port = this._comPort;
            form_ParameterSet.CommParam = _param;
            form_ParameterSet.ParamChanged += new ParameterSet.ParamChangedEventHandler(CommParamChanged);
            form_ParameterSet.Show();
        }

        /// <summary>
        /// 参数设置隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_GNSZ_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the tab white after the pointer leaves, but only while the parameter-settings
            // view is active.
            if (ViewType_Now == 1)
            {
                LBL_GNSZ.BackColor = System.Drawing.Color.White;
                LBL_GNSZ.ForeColor = theColor;
            }
            else
            {
                LBL_GNSZ.BackColor = theColor;
                LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            }
        }

        private void LBL_GNSZ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_GNSZ.BackColor = System.Drawing.Color.White;
            LBL_GNSZ.ForeColor = theColor;
        }

        /// <summary>
        /// 实时曲线显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_BDSZ_MouseDown(object sender, MouseEventArgs e)
        {
            // Performs the same switch as LBL_REALCURV_MouseDown: it is blocked by m_InCom, then
            // replaces the current view with a new RealCurv as view 2.
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;

            if (ViewType_Now == 2)
            {
                return;
            }
            // Coming from view 2 returned above, so only a Real or DataCom form can need an
            // explicit Close here.
            Panel_GN.Controls.Clear();
            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }
            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            ViewType_Now = 2;
            form_RealCurv = new M1.RealCurv(_param);
            form_RealCurv.ParamChanged += new M1.RealCurv.ParamChangedEventHandler(CommParamChanged);
            form_RealCurv.FormBorderStyle = FormBorderStyle.None;
            form_RealCurv.TopLevel = false;
            Panel_GN.Controls.Add(form_RealCurv);
            form_RealCurv.CComm_Modbus = _com_modbus;
            form_RealCurv.Show();
        }

        /// <summary>
        /// 实时曲线隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_BDSZ_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 2)
            {
                LBL_REALCURV.BackColor = System.Drawing.Color.White;
                LBL_REALCURV.ForeColor = theColor;
            }
            else
            {
                LBL_REALCURV.BackColor = theColor;
                LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            }
        }

        private void LBL_BDSZ_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_REALCURV.BackColor = System.Drawing.Color.White;
            LBL_REALCURV.ForeColor = theColor;
        }

        /// <summary>
        /// 数据通信显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_SJTX_MouseDown(object sender, MouseEventArgs e)
        {
            // This handler has no m_InCom check, so the data-communication view can be entered
            // while the flag is 1.
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;


            if (ViewType_Now == 3)
            {
                return;
            }
            Panel_GN.Controls.Clear();
            // Coming from view 3 returned above, so only a Real or RealCurv form is closed here. A
            // ComSet, ParameterSet or Turn2Data form is only removed by Clear.
            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }
            if (ViewType_Now == 2)
            {
                form_RealCurv.Close();
            }
            ViewType_Now = 3;
            // DataCom receives _param and the shared Modbus layer. Its ParamChanged handler only
            // saves the settings.
            form_DataCom = new DataCom(_param);
            form_DataCom.ParamChanged += new DataCom.ParamChangedEventHandler(CommParamChanged);
            form_DataCom.FormBorderStyle = FormBorderStyle.None;
            form_DataCom.TopLevel = false;
            Panel_GN.Controls.Add(form_DataCom);
            form_DataCom.CComm_Modbus = _com_modbus;
            form_DataCom.Show();
        }

        /// <summary>
        /// 数据通信隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_SJTX_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the data-communication tab white after the pointer leaves, but only while view
            // 3 is active.
            if (ViewType_Now == 3)
            {
                LBL_SJTX.BackColor = System.Drawing.Color.White;
                LBL_SJTX.ForeColor = theColor;
            }
            else
            {
                LBL_SJTX.BackColor = theColor;
                LBL_SJTX.ForeColor = System.Drawing.Color.White;
            }
        }

        private void LBL_SJTX_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_SJTX.BackColor = System.Drawing.Color.White;
            LBL_SJTX.ForeColor = theColor;
        }

        /// <summary>
        /// 实时数据显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_REAL_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;


            // View 5 is the start page, so clicking this tab right after load does nothing beyond
            // recolouring the tabs.
            if (ViewType_Now == 5)
            {
                return;
            }
            Panel_GN.Controls.Clear();
            if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            if (ViewType_Now == 2)
            {
                form_RealCurv.Close();
            }
            ViewType_Now = 5;
            // A fresh Real replaces the previous instance, including the one created in
            // Form1_Load, and gets the same wiring: settings, ParamChanged handler and the Modbus
            // layer.
            form_Real = new Real(_param);
            form_Real.ParamChanged += new Real.ParamChangedEventHandler(CommParamChanged);             //注册自定义事件
            form_Real.FormBorderStyle = FormBorderStyle.None;
            form_Real.TopLevel = false;
            Panel_GN.Controls.Add(form_Real);
            form_Real.CComm_Modbus = _com_modbus;
            form_Real.Show();
        }

        /// <summary>
        /// 实时数据隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_REAL_MouseLeave(object sender, EventArgs e)
        {
            if (ViewType_Now == 5)
            {
                LBL_REAL.BackColor = System.Drawing.Color.White;
                LBL_REAL.ForeColor = theColor;
            }
            else
            {
                LBL_REAL.BackColor = theColor;
                LBL_REAL.ForeColor = System.Drawing.Color.White;
            }
        }

        private void LBL_REAL_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_REAL.BackColor = System.Drawing.Color.White;
            LBL_REAL.ForeColor = theColor;
        }

        /// <summary>
        /// 数据转换显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_TURN_MouseDown(object sender, MouseEventArgs e)
        {
            // LBL_TURN is hidden (Visible false) in the designer layout, so this handler only runs
            // if that label is made visible.
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;


            if (ViewType_Now == 4)
            {
                return;
            }
            Panel_GN.Controls.Clear();
            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }
            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            if (ViewType_Now == 2)
            {
                form_RealCurv.Close();
            }
            ViewType_Now = 4;
            // Turn2Data is given no settings, no Modbus layer and no ParamChanged handler here, so
            // its changes never reach _param through this form.
            form_Turn2Data = new Turn2Data();
            form_Turn2Data.FormBorderStyle = FormBorderStyle.None;
            form_Turn2Data.TopLevel = false;
            Panel_GN.Controls.Add(form_Turn2Data);
            form_Turn2Data.Show();
        }

        /// <summary>
        /// 数据转换显示隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_TURN_MouseLeave(object sender, EventArgs e)
        {
            // The data-conversion tab stays white after the pointer leaves only while view 4 is
            // active.
            if (ViewType_Now == 4)
            {
                LBL_TURN.BackColor = System.Drawing.Color.White;
                LBL_TURN.ForeColor = theColor;
            }
            else
            {
                LBL_TURN.BackColor = theColor;
                LBL_TURN.ForeColor = System.Drawing.Color.White;
            }
        }

        private void LBL_TURN_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_TURN.BackColor = System.Drawing.Color.White;
            LBL_TURN.ForeColor = theColor;
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 实时曲线显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_REALCURV_MouseDown(object sender, MouseEventArgs e)
        {
            // LBL_REALCURV is also hidden in the designer layout. When visible, it switches to
            // view 2 under the same m_InCom rule as the other tabs.
            if (m_InCom == 1)
            {
                MessageBox.Show("请先停止数据通讯，保存数据，切换后数据丢失.", "提示");
                return;
            }
            LBL_REAL.BackColor = theColor;
            LBL_REAL.ForeColor = System.Drawing.Color.White;
            LBL_REALCURV.BackColor = theColor;
            LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            LBL_SJTX.BackColor = theColor;
            LBL_SJTX.ForeColor = System.Drawing.Color.White;
            LBL_GNSZ.BackColor = theColor;
            LBL_GNSZ.ForeColor = System.Drawing.Color.White;
            LBL_CKSZ.BackColor = theColor;
            LBL_CKSZ.ForeColor = System.Drawing.Color.White;
            LBL_TURN.BackColor = theColor;
            LBL_TURN.ForeColor = System.Drawing.Color.White;

            if (ViewType_Now == 2)
            {
                return;
            }
            Panel_GN.Controls.Clear();
            if (ViewType_Now == 5)
            {
                form_Real.Close();
            }
            else if (ViewType_Now == 3)
            {
                form_DataCom.Close();
            }
            // RealCurv receives _param and the shared Modbus layer. Its ParamChanged goes to the
            // overload that only saves the settings.
            ViewType_Now = 2;
            form_RealCurv = new M1.RealCurv(_param);
            form_RealCurv.ParamChanged += new M1.RealCurv.ParamChangedEventHandler(CommParamChanged);
            form_RealCurv.FormBorderStyle = FormBorderStyle.None;
            form_RealCurv.TopLevel = false;
            Panel_GN.Controls.Add(form_RealCurv);
            form_RealCurv.CComm_Modbus = _com_modbus;
            form_RealCurv.Show();
        }

        /// <summary>
        /// 实时曲线显示隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBL_REALCURV_MouseLeave(object sender, EventArgs e)
        {
            // The real-time-curve tab stays white after the pointer leaves only while view 2 is
            // active.
            if (ViewType_Now == 2)
            {

                LBL_REALCURV.BackColor = System.Drawing.Color.White;
                LBL_REALCURV.ForeColor = theColor;
            }
            else
            {
                LBL_REALCURV.BackColor = theColor;
                LBL_REALCURV.ForeColor = System.Drawing.Color.White;
            }
        }

        private void LBL_REALCURV_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_REALCURV.BackColor = System.Drawing.Color.White;
            LBL_REALCURV.ForeColor = theColor;
        }
    }
}
