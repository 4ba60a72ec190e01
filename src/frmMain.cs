/*
 * Shows a FlexLib radio's PA voltage, PA temperature and global profile in a small borderless
 * window. When a process with the searched-for name is running, the window is placed inside that
 * process's main window as a child. The constructor starts FlexLib discovery, and each radio it
 * reports is connected. The radio's events are moved to the UI thread, where they update the
 * labels and set over/under flags. A 500 ms timer turns those flags into a blinking, colored
 * alert. Load opens or creates the registry key that every later handler writes to, so it has to
 * run first. A right-click or a label click swaps the labels for the menu strip, and each menu
 * action saves its setting and swaps back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Timers;
using System.Diagnostics;
using Microsoft.Win32;
using Flex.Smoothlake.FlexLib;

namespace FlexInfo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// X position, in pixels, used whenever the default location is in effect; Y is always 0 in
        /// that case.
        /// </summary>
        private const int DEFAULT_LEFT = 200;
        /// <summary>
        /// Threshold defaults are strings because Load stores them as registry strings and parses
        /// them back with the invariant culture.
        /// </summary>
        private const string DEFAULT_OT = "50";
        private const string DEFAULT_UT = "0";
        private const string DEFAULT_OV = "15.87";
        private const string DEFAULT_UV = "11.73";

        /// <summary>
        /// Used only to separate console output.
        /// </summary>
        private const string NL = "\n\r";    //  newline

        /// <summary>
        /// Shown in the About box.
        /// </summary>
        public string Version = "1.04 Beta 1";

        /// <summary>
        /// The radio most recently reported by FlexLib; the profile handler reads its selection
        /// from here.
        /// </summary>
        private Radio _thisRadio;

        /// <summary>
        /// Starts true so Move events raised while Load positions and embeds the window do not
        /// write the registry. It is cleared only after embedding, so with no host process it stays
        /// true.
        /// </summary>
        private bool disableFormMove = true;
        /// <summary>
        /// Chooses Fahrenheit or Celsius for the temperature label; toggled by a left click on that
        /// label and saved as Disp_Deg_F.
        /// </summary>
        private bool DispDegF = true;

        /// <summary>
        /// Last X offset computed in the Move handler.
        /// </summary>
        private int myLoc;
        private bool overTemp = false;      //  sets to true when an over temperature
        private bool overVolt = false;      //  sets to true when an over voltage
        /// <summary>
        /// Kept so the timer and the unit toggle can rebuild the label text between readings.
        /// </summary>
        private float PATemp = 0;           //  stores most recent PA temperature
        private float PAVolt = 0;           //  stores most recent PA Voltage
        private bool tempAlerts = false;
        private bool underTemp = false;     //  sets to true when an under temperature
        /// <summary>
        /// No initializer, so it is 0 until Load reads Under_Temperature_Threshold.
        /// </summary>
        public float underTempThresh;
        private bool underVolt = false;     //  sets to true when an under voltage
        private bool voltAlerts = false;

        /// <summary>
        /// These initial values match the DEFAULT_ strings; Load replaces them with the registry
        /// values.
        /// </summary>
        public float overTempThresh = 50f;        //  over temperature threshold
        public float overVoltThresh = 15.87f;       //  over voltage threshold
        public float underVoltThresh = 11.73f;      //  under voltage threshold

        /// <summary>
        /// Returns the DPI of a window; dividing it by 96 gives the scale factor used to size the
        /// child forms.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint GetDpiForWindow(IntPtr hwnd);

        /// <summary>
        /// Used with the two constants below to start a window drag from a mouse press anywhere on
        /// the form.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,      // handle to destination window
                                      int Msg,       // message
                                      int wParam,    // first message parameter
                                      int lParam     // second message parameter
        );

        /// <summary>
        /// A non-client left-button press reported as hitting the caption makes the window manager
        /// move the window as though its title bar were dragged.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Style index and child-window bit OR-ed into a form's style before SetParent, so the form
        /// behaves as a child of the host window.
        /// </summary>
        public static int GWL_STYLE = -16;
        public static int WS_CHILD = 0x40000000;    //child window;

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// Fills the rectangle in screen coordinates.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);    //  returns the SmartSDR main window coordinates

        /// <summary>
        /// Refreshed whenever the host window's rectangle is read; the Move handler uses its Left.
        /// </summary>
        public RECT SSDRbounds = new RECT();

        /// <summary>
        /// Marshaled by field order into the Win32 RECT layout, so the four fields must stay in
        /// this order.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Looked up once, when the form is constructed. It is the first process with that name, or
        /// null if none is running, and every embedding step checks it for null.
        /// </summary>
        public Process hostProcess = Process.GetProcessesByName("SmartSDR").FirstOrDefault();

        /// <summary>
        /// Chain HKCU, then SOFTWARE, then a vendor key, then FlexInfo. Load opens each writable,
        /// creating it if it is missing, and every setting is read from and written to FlexInfoKey.
        /// </summary>
        public RegistryKey parentKey;
        public RegistryKey softwareKey;
        public RegistryKey FENVALIN_Key;
        public RegistryKey FlexInfoKey;

        /// <summary>
        /// Parses strings of the form "Name, 9pt" into Font objects, both for saved fonts and for
        /// the default font.
        /// </summary>
        private readonly TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));

        /// <summary>
        /// The designer controls must exist first, because later handlers set their fonts and
        /// visibility.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // The handler is attached before Init, so it is already in place whenever the library
            // reports a radio.
            API.RadioAdded += API_RadioAdded;
            API.ProgramName = "FENVALIN FlexInfo";
            API.Init();
            // The timer stays disabled until a reading crosses a threshold. Every 500 ms tick
            // flips a label's visibility, so an alerted value blinks once a second.
            alertTimer.Elapsed += new ElapsedEventHandler(OnAlertEvent);
            alertTimer.Interval = 500;
            alertTimer.SynchronizingObject = this;
            alertTimer.Enabled = false;
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so this timer already exists when
        /// the constructor hooks Elapsed. Its SynchronizingObject hands Elapsed to the form's
        /// thread.
        /// </summary>
        private readonly System.Timers.Timer alertTimer = new System.Timers.Timer();

        /// <summary>
        /// Reads or creates every setting, applies it to the menu checks, fonts and thresholds,
        /// and, if the host process exists, embeds the form in its main window.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            var os = Environment.OSVersion;
            // Radio events and the System.Timers.Timer handler are handed to the UI thread before
            // they update the labels, so this check, left off, has no cross-thread writes to catch.
            CheckForIllegalCrossThreadCalls = false;

            Console.WriteLine(os.Platform);
            // All registry work below depends on this branch. Outside it, FlexInfoKey stays null.
            if (os.Platform == PlatformID.Win32NT || os.Platform == PlatformID.Unix)
            {
                Console.WriteLine(Registry.CurrentUser.Name + NL);

                parentKey = Registry.CurrentUser;
                // Each level is opened writable first and created only when the open returns null.
                softwareKey = parentKey.OpenSubKey("SOFTWARE", true);
                if (softwareKey == null)
                    softwareKey = parentKey.CreateSubKey("SOFTWARE");
                FENVALIN_Key = softwareKey.OpenSubKey("FENVALIN", true);
                if (FENVALIN_Key == null)
                    FENVALIN_Key = softwareKey.CreateSubKey("FENVALIN");
                FlexInfoKey = FENVALIN_Key.OpenSubKey("FlexInfo", true);
                if (FlexInfoKey == null)
                    FlexInfoKey = FENVALIN_Key.CreateSubKey("FlexInfo");

                // Booleans passed to SetValue are stored as their ToString text, so each flag is
                // read back by comparing with "True" or "False".
                if (FlexInfoKey.GetValue("Disp_Deg_F") == null)
                    FlexInfoKey.SetValue("Disp_Deg_F", true);
                if (FlexInfoKey.GetValue("Disp_Deg_F").ToString() == "True")
                    DispDegF = true;
                else
                    DispDegF = false;

                if (FlexInfoKey.GetValue("Use_Default_Loc") == null)
                    FlexInfoKey.SetValue("Use_Default_Loc", true);
                if (FlexInfoKey.GetValue("Use_Default_Loc").ToString() == "True")
                    defaultLocationToolStripMenuItem.Checked = true;
                else
                    defaultLocationToolStripMenuItem.Checked = false;

                if (FlexInfoKey.GetValue("Left") == null)
                    FlexInfoKey.SetValue("Left", DEFAULT_LEFT, RegistryValueKind.DWord);
                if (FlexInfoKey.GetValue("Top") == null)
                    FlexInfoKey.SetValue("Top", 0, RegistryValueKind.DWord);

                // With the default location in effect, any saved position is overwritten on every
                // start.
                if (defaultLocationToolStripMenuItem.Checked)
                {
                    FlexInfoKey.SetValue("Left", DEFAULT_LEFT, RegistryValueKind.DWord);
                    FlexInfoKey.SetValue("Top", 0, RegistryValueKind.DWord);               //  0
                }

                if (FlexInfoKey.GetValue("Use_Default_Font") == null)
                    FlexInfoKey.SetValue("Use_Default_Font", true);
                if (FlexInfoKey.GetValue("Use_Default_Font").ToString() == "True")
                    useDefaultFontToolStripMenuItem.Checked = true;
                else
                    useDefaultFontToolStripMenuItem.Checked = false;

                if (FlexInfoKey.GetValue("Font_Name") == null)
                    FlexInfoKey.SetValue("Font_Name", "Microsoft Sans Serif");
                if (FlexInfoKey.GetValue("Font_Bold") == null)
                    FlexInfoKey.SetValue("Font_Bold", true);
                if (FlexInfoKey.GetValue("Font_Italic") == null)
                    FlexInfoKey.SetValue("Font_Italic", false);
                if (FlexInfoKey.GetValue("Font_Size") == null)
                    FlexInfoKey.SetValue("Font_Size", "9pt");

                //  load font into labels
                if (FlexInfoKey.GetValue("Use_Default_Font").ToString() == "False")
                {
                    var f = FlexInfoKey.GetValue("Font_Name").ToString();
                    f = f + ", " + FlexInfoKey.GetValue("Font_Size").ToString();
                    lblVolts.Font = (Font)converter.ConvertFromInvariantString(f);
                    lblTemp.Font = (Font)converter.ConvertFromInvariantString(f);
                    label1.Font = (Font)converter.ConvertFromInvariantString(f);
                    lblProfile.Font = (Font)converter.ConvertFromInvariantString(f);

                    if ((FlexInfoKey.GetValue("Font_Bold").ToString() == "True") && (FlexInfoKey.GetValue("Font_Italic").ToString() == "True"))
                    {
                        lblVolts.Font = new Font(lblVolts.Font, FontStyle.Bold | FontStyle.Italic);
                        lblTemp.Font = new Font(lblTemp.Font, FontStyle.Bold | FontStyle.Italic);
                        label1.Font = new Font(label1.Font, FontStyle.Bold | FontStyle.Italic);
                        lblProfile.Font = new Font(lblProfile.Font, FontStyle.Bold | FontStyle.Italic);
                    }
                    else if (FlexInfoKey.GetValue("Font_Bold").ToString() == "True")
                    {
                        lblVolts.Font = new Font(lblVolts.Font, FontStyle.Bold);
                        lblTemp.Font = new Font(lblTemp.Font, FontStyle.Bold);
                        label1.Font = new Font(label1.Font, FontStyle.Bold);
                        lblProfile.Font = new Font(lblProfile.Font, FontStyle.Bold);
                    }
                    else if (FlexInfoKey.GetValue("Font_Italic").ToString() == "True")
                    {
                        lblVolts.Font = new Font(lblVolts.Font, FontStyle.Italic);
                        lblTemp.Font = new Font(lblTemp.Font, FontStyle.Italic);
                        label1.Font = new Font(label1.Font, FontStyle.Italic);
                        lblProfile.Font = new Font(lblProfile.Font, FontStyle.Italic);
                    }
                    if ((FlexInfoKey.GetValue("Font_Bold").ToString() == "False") && (FlexInfoKey.GetValue("Font_Italic").ToString() == "False"))
                    {
                        lblVolts.Font = new Font(lblVolts.Font, FontStyle.Regular);
                        lblTemp.Font = new Font(lblTemp.Font, FontStyle.Regular);
                        label1.Font = new Font(label1.Font, FontStyle.Regular);
                        lblProfile.Font = new Font(lblProfile.Font, FontStyle.Regular);
                    }
                }

                //  hide the font menu item
                if (useDefaultFontToolStripMenuItem.Checked)
                    fontToolStripMenuItem.Visible = false;
                else
                    fontToolStripMenuItem.Visible = true;

                //  format lbl elements for one line
                if (FlexInfoKey.GetValue("Use_One_Line_Format") == null)
                    FlexInfoKey.SetValue("Use_One_Line_Format", false);
                if (FlexInfoKey.GetValue("Use_One_Line_Format").ToString() == "True")
                    useOnelineFormatToolStripMenuItem.Checked = true;
                else
                    useOnelineFormatToolStripMenuItem.Checked = false;

                //  Voltage Alerts
                if (FlexInfoKey.GetValue("Voltage_Alerts") == null)
                    FlexInfoKey.SetValue("Voltage_Alerts", true);
                if (FlexInfoKey.GetValue("Voltage_Alerts").ToString() == "True")
                    voltAlerts = true;
                else
                    voltAlerts = false;
                voltageAlertsToolStripMenuItem.Checked = voltAlerts;
                if (FlexInfoKey.GetValue("Over_Voltage_Threshold") == null)
                    FlexInfoKey.SetValue("Over_Voltage_Threshold", DEFAULT_OV, RegistryValueKind.String);
                // Thresholds are kept as strings and parsed in the invariant culture, in which the
                // defaults are written. A value that is not a number throws here during Load.
                overVoltThresh = float.Parse(FlexInfoKey.GetValue("Over_Voltage_Threshold").ToString(), CultureInfo.InvariantCulture);
                if (FlexInfoKey.GetValue("Under_Voltage_Threshold") == null)
                    FlexInfoKey.SetValue("Under_Voltage_Threshold", DEFAULT_UV, RegistryValueKind.String);
                underVoltThresh = float.Parse(FlexInfoKey.GetValue("Under_Voltage_Threshold").ToString(), CultureInfo.InvariantCulture);

                //  Temperature Alerts
                if (FlexInfoKey.GetValue("Temperature_Alerts") == null)
                    FlexInfoKey.SetValue("Temperature_Alerts", true);
                if (FlexInfoKey.GetValue("Temperature_Alerts").ToString() == "True")
                    tempAlerts = true;
                else
                    tempAlerts = false;
                temperatureAlertsToolStripMenuItem.Checked = tempAlerts;
                if (FlexInfoKey.GetValue("Over_Temperature_Threshold") == null)
                    FlexInfoKey.SetValue("Over_Temperature_Threshold", DEFAULT_OT, RegistryValueKind.String);
                overTempThresh = float.Parse(FlexInfoKey.GetValue("Over_Temperature_Threshold").ToString(), CultureInfo.InvariantCulture);
                if (FlexInfoKey.GetValue("Under_Temperature_Threshold") == null)
                    FlexInfoKey.SetValue("Under_Temperature_Threshold", DEFAULT_UT, RegistryValueKind.String);
                underTempThresh = float.Parse(FlexInfoKey.GetValue("Under_Temperature_Threshold").ToString(), CultureInfo.InvariantCulture);
            }

            // Starts the form small; AutoSize, set in the designer, grows it around the labels.
            Size = new Size(160, 1);
            TopMost = true;
            // Seeds the font dialog with the current label font and color, so the dialog opens on
            // what is shown.
            fontDialog1.Font = lblVolts.Font;
            fontDialog1.Color = lblVolts.ForeColor;

            //  if the SmartSDR.Exe is running...
            if (hostProcess != null)
            {
                // Stays true while the window is hidden, restyled, positioned and reparented, so
                // those moves are not saved.
                disableFormMove = true;
                Hide();
                FormBorderStyle = FormBorderStyle.None;
                var X = DEFAULT_LEFT;
                var Y = 0;
                // Left and Top were stored as DWords, so the values come back as int and can be
                // cast directly.
                if (FlexInfoKey.GetValue("Use_Default_Loc").ToString() == "False")
                {
                    X = (int)FlexInfoKey.GetValue("Left");
                    Y = (int)FlexInfoKey.GetValue("Top");
                }
                // Only the location is set; width and height of 0 are ignored because
                // BoundsSpecified.Location is used.
                SetBounds(X, Y, 0, 0, BoundsSpecified.Location);

                //  load my window into the process...
                var hwndParent = hostProcess.MainWindowHandle;
                var hwndChild = Handle;
                // The child bit is added to the existing style, not replacing it, before the
                // window is reparented.
                SetWindowLong(hwndChild, GWL_STYLE, GetWindowLong(hwndChild, GWL_STYLE) | WS_CHILD);
                SetParent(hwndChild, hwndParent);
                GetWindowRect(hwndParent, out SSDRbounds);
                Show();
                disableFormMove = false;
            }
            ShowInTaskbar = true;
        }

        /// <summary>
        /// Each reported radio replaces _thisRadio and gets all four handlers before Connect.
        /// Handlers attached to an earlier radio stay attached, so its readings still reach the
        /// labels.
        /// </summary>
        private void API_RadioAdded(Radio radio)
        {
            _thisRadio = radio;
            radio.PropertyChanged += radio_PropertyChanged;
            radio.GUIClientUpdated += _thisRadio_GUIClientUpdated;
            radio.VoltsDataReady += _thisRadio_VoltsDataReady;
            radio.PATempDataReady += _thisRadio_PATempDataReady;
            radio.Connect();
        }

        private void radio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The radio raises its events on its own threads, so each handler moves to the UI
            // thread before it touches a label.
            if (InvokeRequired)
            {
                // Re-posts this same method with the same arguments to the UI thread and returns;
                // the second call finds InvokeRequired false and continues.
                BeginInvoke(new PropertyChangedEventHandler(radio_PropertyChanged), sender, e);
                return;
            }
            // Only the global profile change is acted on; the text is taken from _thisRadio, not
            // from sender.
            if (e.PropertyName.Equals("ProfileGlobalSelection"))
                lblProfile.Text = _thisRadio.ProfileGlobalSelection;
        }

        private void _thisRadio_GUIClientUpdated(GUIClient client)
        {
        }

        /// <summary>
        /// Handles a temperature in Celsius. It stores the value, sets at most one of the
        /// over/under flags when alerts are on, and starts the blink timer. The timer is not
        /// stopped here; a normal reading only clears the flags, and the next tick then stops it.
        /// </summary>
        private void _thisRadio_PATempDataReady(float data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<float>(_thisRadio_PATempDataReady), data);
                return;
            }
            PATemp = data;
            // Comparisons are strict. With a threshold of 50, a reading of 50.0 counts as normal
            // and 50.1 counts as over.
            if (data > overTempThresh && tempAlerts)
            {
                overTemp = true;
                underTemp = false;
                alertTimer.Enabled = true;
            }
            else if (data < underTempThresh && tempAlerts)
            {
                underTemp = true;
                overTemp = false;
                alertTimer.Enabled = true;
            }
            else
            {
                overTemp = false;
                underTemp = false;
            }

            // Custom numeric format with literal degree and unit text. For example, 25 °C becomes
            // 25*1.8+32 = 77, shown as "77.00° F". During an alert, the next tick replaces this
            // text with the OVER or UNDER form.
            if (DispDegF)
                lblTemp.Text = string.Format("{0, 0:0.00° F}", (data * 1.8f) + 32);
            else
                lblTemp.Text = string.Format("{0, 0:0.00° C}", data);
        }

        /// <summary>
        /// Same flow as the temperature handler, except the label text is written only in the
        /// normal branch. During an alert, the timer tick writes the value with its OVER or UNDER
        /// suffix.
        /// </summary>
        private void _thisRadio_VoltsDataReady(float data)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<float>(_thisRadio_VoltsDataReady), data);
                return;
            }
            PAVolt = data;
            // With the default over threshold of 15.87, a reading of 15.9 sets overVolt, while
            // 15.87 itself does not.
            if (data > overVoltThresh && voltAlerts)
            {
                overVolt = true;
                underVolt = false;
                alertTimer.Enabled = true;
            }
            else if (data < underVoltThresh && voltAlerts)
            {
                underVolt = true;
                overVolt = false;
                alertTimer.Enabled = true;
            }
            else
            {
                overVolt = false;
                underVolt = false;
                // For example, 13.8 is shown as "13.80 V".
                lblVolts.Text = string.Format("{0, 0:0.00 V}", data);
            }
        }

        /// <summary>
        /// Swaps between showing the four labels and showing the menu strip. The strip starts
        /// hidden, so the first call shows the menu.
        /// </summary>
        private void ToggleMenu()
        {
            if (mnuMain.Visible)
            {
                lblTemp.Visible = true;
                lblVolts.Visible = true;
                lblProfile.Visible = true;
                label1.Visible = true;
                mnuMain.Visible = false;
            }
            else
            {
                mnuMain.Visible = true;
                lblTemp.Visible = false;
                lblVolts.Visible = false;
                lblProfile.Visible = false;
                label1.Visible = false;
            }
        }

        /// <summary>
        /// Applies the dialog's font and color to all four labels only when the dialog returns OK
        /// and the Font... item is not checked. It then re-lays out the labels and saves the name,
        /// size, bold and italic flags. The color is applied but not among the saved values.
        /// </summary>
        private void GetFontDialogResults()
        {
            if ((fontDialog1.ShowDialog() == DialogResult.OK) && (!fontToolStripMenuItem.Checked))
            {
                lblVolts.Font = fontDialog1.Font;
                lblVolts.ForeColor = fontDialog1.Color;
                lblTemp.Font = fontDialog1.Font;
                lblTemp.ForeColor = fontDialog1.Color;
                label1.Font = fontDialog1.Font;
                label1.ForeColor = fontDialog1.Color;
                lblProfile.Font = fontDialog1.Font;
                lblProfile.ForeColor = fontDialog1.Color;
                ResizeControls();
                Console.WriteLine(fontDialog1.Font.Bold);
                Console.WriteLine(fontDialog1.Font.Italic);
                FlexInfoKey.SetValue("Font_Name", fontDialog1.Font.Name);
                // The size is written in the invariant culture with a "pt" suffix, the same form
                // Load joins to the font name. For example, 10.5 is saved as "10.5pt".
                FlexInfoKey.SetValue("Font_Size", fontDialog1.Font.Size.ToString(CultureInfo.InvariantCulture) + "pt");
                FlexInfoKey.SetValue("Font_Bold", fontDialog1.Font.Bold);
                FlexInfoKey.SetValue("Font_Italic", fontDialog1.Font.Italic);
            }
        }

        /// <summary>
        /// Lays the labels out from lblVolts's position and width with 10-pixel gaps, after
        /// resetting the form size so it is fitted again around their new places. Designer sizes
        /// for one line: lblVolts at 3 with width 36 puts lblTemp at 49, label1 at 98 and
        /// lblProfile at 161.
        /// </summary>
        private void ResizeControls()
        {
            Height = 1;
            Width = 160;

            if (useOnelineFormatToolStripMenuItem.Checked)
            {
                lblTemp.Left = lblVolts.Left + lblVolts.Width + 10;
                lblTemp.Top = lblVolts.Top;
                label1.Left = lblTemp.Left + lblTemp.Width + 10;
                label1.Top = lblTemp.Top;
                lblProfile.Left = label1.Left + label1.Width + 10;
                lblProfile.Top = lblTemp.Top;
            }
            else
            {
                // Two-line layout: label1 goes under lblVolts (top 2 + height 15 = 17), and
                // lblProfile sits beside it at the same left as lblTemp.
                label1.Left = lblVolts.Left;
                label1.Top = lblVolts.Bottom;
                lblTemp.Left = lblVolts.Left + lblVolts.Width + 10;
                lblTemp.Top = lblVolts.Top;
                lblProfile.Left = lblTemp.Left;
                lblProfile.Top = label1.Top;
            }
        }

        /// <summary>
        /// Runs on the UI thread through SynchronizingObject. Each tick toggles visibility and sets
        /// the suffixed text and color for any flagged value: red for over, cyan for under.
        /// Unflagged labels are made visible and given label1's color. The timer stops itself once
        /// all four flags are false, so a blinking label always ends visible.
        /// </summary>
        private void OnAlertEvent(Object source, ElapsedEventArgs e)
        {
            if (overTemp)
            {
                lblTemp.Visible = !lblTemp.Visible;
                if (DispDegF)
                {
                    lblTemp.Text = string.Format("{0, 0:0.00° F}", (PATemp * 1.8f) + 32) + " - OVER";
                }
                else
                {
                    lblTemp.Text = string.Format("{0, 0:0.00° C}", PATemp) + " - OVER";
                }
                lblTemp.ForeColor = Color.Red;
            }
            else if (underTemp)
            {
                lblTemp.Visible = !lblTemp.Visible;
                if (DispDegF)
                {
                    lblTemp.Text = string.Format("{0, 0:0.00° F}", (PATemp * 1.8f) + 32) + " - UNDER";
                }
                else
                {
                    lblTemp.Text = string.Format("{0, 0:0.00° C}", PATemp) + " - UNDER";
                }
                lblTemp.ForeColor = Color.Cyan;
            }
            else
            {
                lblTemp.Visible = true;
                lblTemp.ForeColor = label1.ForeColor;
            }
            if (overVolt)
            {
                lblVolts.Visible = !lblVolts.Visible;
                lblVolts.Text = string.Format("{0, 0:0.00 V}", PAVolt) + " - OVER";
                lblVolts.ForeColor = Color.Red;
            }
            else if (underVolt)
            {
                lblVolts.Visible = !lblVolts.Visible;
                lblVolts.Text = string.Format("{0, 0:0.00 V}", PAVolt) + " - UNDER";
                lblVolts.ForeColor = Color.Cyan;
            }
            else
            {
                lblVolts.Visible = true;
                lblVolts.ForeColor = label1.ForeColor;
            }
            if (!overTemp && !overVolt && !underTemp && !underVolt)
                alertTimer.Enabled = false;
        }

        /// <summary>
        /// A right click on the form background opens or closes the menu.
        /// </summary>
        private void frmMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ToggleMenu();
        }

        /// <summary>
        /// Releasing capture first lets the window manager take over the mouse for the caption-drag
        /// message, so the form can be dragged even with no border.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Saves the position after a user move. It returns early while embedding is in progress,
        /// and always when no host process was found, so hostProcess is never read as null here.
        /// </summary>
        private void frmMain_Move(object sender, EventArgs e)
        {
            if (disableFormMove)
                return;
            GetWindowRect(hostProcess.MainWindowHandle, out SSDRbounds);

            // The saved X is the form's X minus the host window's left edge and a fixed 7; Top is
            // saved as Location.Y unchanged. For example, X 450 with a host Left of 100 saves 343.
            myLoc = Location.X - SSDRbounds.Left - 7;
            if (!defaultLocationToolStripMenuItem.Checked)
            {
                FlexInfoKey.SetValue("Left", myLoc, RegistryValueKind.DWord);
                FlexInfoKey.SetValue("Top", Location.Y, RegistryValueKind.DWord);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            ToggleMenu();
        }

        private void lblProfile_Click(object sender, EventArgs e)
        {
            ToggleMenu();
        }

        private void lblVolts_Click(object sender, EventArgs e)
        {
            ToggleMenu();
        }

        /// <summary>
        /// A right click opens the menu. Any other click switches units, redraws from the last
        /// stored reading and saves the choice.
        /// </summary>
        private void lblTemp_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ToggleMenu();
            }
            else
            {
                DispDegF = !DispDegF;

                if (DispDegF)
                {
                    lblTemp.Text = string.Format("{0, 0:0.00° F}", (PATemp * 1.8f) + 32);
                    FlexInfoKey.SetValue("Disp_Deg_F", true);
                }
                else
                {
                    lblTemp.Text = string.Format("{0, 0:0.00° C}", PATemp);
                    FlexInfoKey.SetValue("Disp_Deg_F", false);
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToggleMenu();
        }

        /// <summary>
        /// Shows the font dialog and then hides the menu again.
        /// </summary>
        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFontDialogResults();
            ToggleMenu();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before this handler runs, so it saves the new
        /// state. Moving to the default position raises Move, which saves nothing while the default
        /// is checked.
        /// </summary>
        private void defaultLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FlexInfoKey.SetValue("Use_Default_Loc", defaultLocationToolStripMenuItem.Checked);
            if (defaultLocationToolStripMenuItem.Checked)
                SetBounds(DEFAULT_LEFT, 0, 0, 0, BoundsSpecified.Location);
            ToggleMenu();
        }

        /// <summary>
        /// Turning the default font on resets the labels and the dialog to the default face at 9 pt
        /// bold and writes those values back. Turning it off reveals the Font... item and opens the
        /// dialog right away.
        /// </summary>
        private void useDefaultFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FlexInfoKey.SetValue("Use_Default_Font", useDefaultFontToolStripMenuItem.Checked);
            if (useDefaultFontToolStripMenuItem.Checked)
            {
                lblVolts.Font = (Font)converter.ConvertFromInvariantString("Microsoft Sans Serif, 9pt");
                lblTemp.Font = (Font)converter.ConvertFromInvariantString("Microsoft Sans Serif, 9pt");
                label1.Font = (Font)converter.ConvertFromInvariantString("Microsoft Sans Serif, 9pt");
                lblProfile.Font = (Font)converter.ConvertFromInvariantString("Microsoft Sans Serif, 9pt");
                fontDialog1.Font = (Font)converter.ConvertFromInvariantString("Microsoft Sans Serif, 9pt");

                lblVolts.Font = new Font(lblVolts.Font, FontStyle.Bold);
                lblTemp.Font = new Font(lblTemp.Font, FontStyle.Bold);
                label1.Font = new Font(label1.Font, FontStyle.Bold);
                lblProfile.Font = new Font(lblProfile.Font, FontStyle.Bold);
                fontDialog1.Font = new Font(lblProfile.Font, FontStyle.Bold);

                FlexInfoKey.SetValue("Font_Name", "Microsoft Sans Serif");
                FlexInfoKey.SetValue("Font_Size", "9pt");
                FlexInfoKey.SetValue("Font_Bold", true);
                FlexInfoKey.SetValue("Font_Italic", false);

                fontToolStripMenuItem.Visible = false;
            }
            else
            {
                fontToolStripMenuItem.Visible = true;
                GetFontDialogResults();
            }
            // Font sizes may have changed, so the labels are laid out again before the menu is
            // hidden.
            ResizeControls();
            ToggleMenu();
        }

        /// <summary>
        /// Opens the threshold form with a reference to this form. When the host exists, the new
        /// form is made a child of the host window. The form is scaled for DPI and filled with the
        /// current thresholds.
        /// </summary>
        private void setAlertThresholdsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmA = new frmAlerts(this);

            //  if the SmartSDR.Exe is running...
            if (hostProcess != null)
            {
                var hwndParent = hostProcess.MainWindowHandle;
                var hwndChild = frmA.Handle;
                SetWindowLong(hwndChild, GWL_STYLE, GetWindowLong(hwndChild, GWL_STYLE) | WS_CHILD);
                SetParent(hwndChild, hwndParent);
                GetWindowRect(hwndParent, out SSDRbounds);
            }

            //  test for dpi scaling (StackOverflow)
            var dpi = GetDpiForWindow(Handle) / 96f;

            frmA.Width = (int)(frmA.Width * dpi);
            frmA.Height = (int)(frmA.Height * dpi);
            frmA.label1.Width = (int)(frmA.label1.Width * dpi);
            frmA.label1.Height = (int)(frmA.label1.Height * dpi);
            frmA.label2.Width = (int)(frmA.label2.Width * dpi);
            frmA.label2.Height = (int)(frmA.label2.Height * dpi);
            frmA.label3.Width = (int)(frmA.label3.Width * dpi);
            frmA.label3.Height = (int)(frmA.label3.Height * dpi);
            frmA.label4.Width = (int)(frmA.label4.Width * dpi);
            frmA.label4.Height = (int)(frmA.label4.Height * dpi);
            frmA.txtOverVoltage.Width = (int)(frmA.txtOverVoltage.Width * dpi);
            frmA.txtOverVoltage.Height = (int)(frmA.txtOverVoltage.Height * dpi);
            frmA.txtUnderVoltage.Width = (int)(frmA.txtUnderVoltage.Width * dpi);
            frmA.txtUnderVoltage.Height = (int)(frmA.txtUnderVoltage.Height * dpi);
            frmA.txtOverTemperature.Width = (int)(frmA.txtOverTemperature.Width * dpi);
            frmA.txtOverTemperature.Height = (int)(frmA.txtOverTemperature.Height * dpi);
            frmA.txtUnderTemperature.Width = (int)(frmA.txtUnderTemperature.Width * dpi);
            frmA.txtUnderTemperature.Height = (int)(frmA.txtUnderTemperature.Height * dpi);

            frmA.TopMost = true;
            // Thresholds are shown with their default ToString form.
            frmA.txtOverVoltage.Text = overVoltThresh.ToString();
            frmA.txtUnderVoltage.Text = underVoltThresh.ToString();
            frmA.txtOverTemperature.Text = overTempThresh.ToString();
            frmA.txtUnderTemperature.Text = underTempThresh.ToString();
            frmA.Show();
            ToggleMenu();
        }

        /// <summary>
        /// Builds the About box with the version text, embeds it in the host window if present and
        /// scales it for DPI like the threshold form.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frmAbout = new frmAbout();
            frmAbout.lblVersion.Text = "FlexInfo Version: " + Version;

            //  if the SmartSDR.Exe is running...
            if (hostProcess != null)
            {
                var hwndParent = hostProcess.MainWindowHandle;
                var hwndChild = frmAbout.Handle;
                SetWindowLong(hwndChild, GWL_STYLE, GetWindowLong(hwndChild, GWL_STYLE) | WS_CHILD);
                SetParent(hwndChild, hwndParent);
                GetWindowRect(hwndParent, out SSDRbounds);
            }

            //  test for dpi scaling (StackOverflow)
            var dpi = GetDpiForWindow(Handle) / 96f;

            frmAbout.Width = (int)(frmAbout.Width * dpi);
            frmAbout.Height = (int)(frmAbout.Height * dpi);
            frmAbout.textBox1.Width = (int)(frmAbout.textBox1.Width * dpi);
            frmAbout.textBox1.Height = (int)(frmAbout.textBox1.Height * dpi);
            // Leaves the caret at the start with no text selected.
            frmAbout.textBox1.Select(0, 0);

            frmAbout.TopMost = true;
            frmAbout.Show();
            ToggleMenu();
        }

        /// <summary>
        /// Every label resize re-runs the layout. ResizeControls only moves labels and does not
        /// change their sizes, so it does not raise Resize again.
        /// </summary>
        private void lblVolts_Resize(object sender, EventArgs e)
        {
            ResizeControls();
        }

        private void lblTemp_Resize(object sender, EventArgs e)
        {
            ResizeControls();
        }

        private void label1_Resize(object sender, EventArgs e)
        {
            ResizeControls();
        }

        private void lblProfile_Resize(object sender, EventArgs e)
        {
            ResizeControls();
        }

        /// <summary>
        /// Saves the toggled one-line setting and re-lays out the labels at once.
        /// </summary>
        private void useOnelineFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FlexInfoKey.SetValue("Use_One_Line_Format", useOnelineFormatToolStripMenuItem.Checked);
            ResizeControls();
            ToggleMenu();
        }

        /// <summary>
        /// Turning alerts off does not clear a flag already set; the next reading takes the normal
        /// branch and clears it, and the following tick stops the timer.
        /// </summary>
        private void voltageAlertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FlexInfoKey.SetValue("Voltage_Alerts", voltageAlertsToolStripMenuItem.Checked);
            voltAlerts = voltageAlertsToolStripMenuItem.Checked;
            ToggleMenu();
        }

        /// <summary>
        /// Same handling as voltage alerts, for the temperature flags.
        /// </summary>
        private void temperatureAlertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FlexInfoKey.SetValue("Temperature_Alerts", temperatureAlertsToolStripMenuItem.Checked);
            tempAlerts = temperatureAlertsToolStripMenuItem.Checked;
            ToggleMenu();
        }
    }
}
