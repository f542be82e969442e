/*
 * Main window of the finder. MainForm1_Load starts the engine and device, then runs SetTunerType,
 * which sets up the tab pages, and InitFormControls, which fills the controls from MyOptions. It
 * then tunes the last transponder and starts timer1, which polls the signal state and draws the
 * bars, the chart and the lock label. Each control handler rebuilds a TransponderInfo and a
 * ProviderParams from the controls through GetTransponderParams and GetDiseqItem, and
 * LockTransponder hands them to the engine. The m_cntInterfaceUpdating counter silences handlers
 * while code writes to controls. On close, the control values are written back to MyOptions,
 * saved, and the engine is stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BaseTypes;

namespace ProgSatFinder
{
    public partial class MainForm1 : Form
    {
        #region LnbTypes

        /// <summary>
        /// Indexes of the LNB entries in TypeComboBox1, in the order InitFormControls adds them.
        /// InitFormControls, TypeComboBox1_SelectedIndexChanged and GetDiseqItem map between these
        /// indexes and ELnbTypes.
        /// </summary>
        const int LNB_Universal_Index = 0;
        const int LNB_Circular_Index = 1;
        const int LNB_CBand_Index = 2;
        const int LNB_BandstackedCBand_Index = 3;

        #endregion

        #region Switch

        /// <summary>
        /// Must match the order of the items added to SwitchTypeComboBox1.
        /// </summary>
        const int Switch_None = 0;
        /// <summary>
        /// SetSwitchType and GetTypeOfComboBox translate between these indexes and EDiseqTypes. For
        /// example, index 2 reads back as DISEQC_1_0, and any other index reads back as DISEQ_NONE.
        /// </summary>
        const int Switch_22Khz = 1;
        const int Switch_Diseq10 = 2;
        const int Switch_Diseq11 = 3;

        #endregion

        /// <summary>
        /// Nesting counter. While it is above zero, the change handlers return early (or only
        /// partly run), so code that fills controls does not retune the device. Every increment has
        /// a decrement in the same method, so nested fills keep it positive until the outermost one
        /// ends.
        /// </summary>
        int m_cntInterfaceUpdating;
        /// <summary>
        /// Created and shown in MainForm1_Load, advanced by AfterStep four times, and closed and
        /// disposed in MainForm1_Shown.
        /// </summary>
        SplashForm m_SplashForm;

        #region TransponderTab

        /// <summary>
        /// Tuner type the tab pages were last arranged for. SetTunerType returns at once when asked
        /// for the same type again.
        /// </summary>
        BaseTypes.ETunerTypes m_LastTunerTypeForInterface;
        /// <summary>
        /// All designer tab pages in their original order, captured on the first SetTunerType call
        /// so that removed pages can be put back. The last entry is the terrestrial page.
        /// </summary>
        List<TabPage> m_TabPagesCopy = new List<TabPage>();

        /// <summary>
        /// Only builds the designer controls, registers the form for position storage and takes the
        /// executable's icon; all engine and option work waits for the Load event.
        /// </summary>
        public MainForm1()
        {
            InitializeComponent();

            // Try to remember dialog position
            DialogPositionStore.Registration(this);

            // Set Icon for form
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Fills the switch, LNB, transponder and location controls from resource strings, enum
        /// values and MyOptions. The counter stays raised throughout, so none of the handlers fired
        /// by these writes retunes the device. It must run after SetTunerType, because
        /// SetTransponderParams picks its target controls by the current tab count.
        /// </summary>
        void InitFormControls()
        {
            m_cntInterfaceUpdating++;
           
            // Init Tooltips
            toolTip1.SetToolTip(MuteButton1, GlobalResources.Strings.GetString("ToolTip_Mute"));
            toolTip1.SetToolTip(ToneButton1, GlobalResources.Strings.GetString("ToolTip_Tone"));
            toolTip1.SetToolTip(VoiceButton2, GlobalResources.Strings.GetString("ToolTip_Voice"));
            toolTip1.SetToolTip(ScanButton1, GlobalResources.Strings.GetString("ToolTip_Scan"));
            toolTip1.SetToolTip(CanculatorButton1, GlobalResources.Strings.GetString("ToolTip_Calculator"));
            toolTip1.SetToolTip(ProgDvbComlinkLabel1, GlobalResources.Strings.GetString("ProgDVBLink"));
            toolTip1.SetToolTip(SatLookUpComlinkLabel1, GlobalResources.Strings.GetString("SatlookupLink"));
            toolTip1.SetToolTip(CheckUpdateslinkLabel1, GlobalResources.Strings.GetString("CheckUpdatesLink"));

            // Init Positioner buttons
            PositionerGotoButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.GoTo;
            PositionerStopButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.Halt;
            PositionerEastButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.Drive_East;
            PositionerWestButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.Drive_West;
            PositionerStoreButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.Store;

            PositionerEastLimitButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.LimitSet_East;
            PositionerResetLimitButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.LimitSet_Off;
            PositionerWestLimitButton.Tag = ProgDvbEngine.EDiseq12PositionerCmd.LimitSet_West;

            #region Switch

            SwitchTypeComboBox1.Items.Clear();
            SwitchTypeComboBox1.Items.Add(GlobalResources.Strings.GetString("Switch_Type_None"));
            SwitchTypeComboBox1.Items.Add(GlobalResources.Strings.GetString("Switch_Type_22Khz"));
            SwitchTypeComboBox1.Items.Add(GlobalResources.Strings.GetString("Switch_Type_10"));
            SwitchTypeComboBox1.Items.Add(GlobalResources.Strings.GetString("Switch_Type_11"));

            // With no stored DiSEqC device, the form shows no switch and port 0. Otherwise only
            // the first stored device is shown.
            if (MyOptions._m.m_DiseqItem.m_DiseqDevices.Length < 1)
            {
                SetSwitchType(BaseTypes.EDiseqTypes.DISEQ_NONE, 0);
            }
            else
            {
                SetSwitchType(MyOptions._m.m_DiseqItem.m_DiseqDevices[0].m_Type, MyOptions._m.m_DiseqItem.m_DiseqDevices[0].m_PortOrPosition);
            }
            #endregion

            #region LNB

            TypeComboBox1.Items.Clear();
            TypeComboBox1.Items.Add(GlobalResources.Strings.GetString("LNB_TYPE_KU_Universal"));
            TypeComboBox1.Items.Add(GlobalResources.Strings.GetString("LNB_TYPE_KU_Circular"));
            TypeComboBox1.Items.Add(GlobalResources.Strings.GetString("LNB_TYPE_C_Band"));
            TypeComboBox1.Items.Add(GlobalResources.Strings.GetString("LNB_TYPE_C_Band_Bandstacked"));

            // Universal is preselected so that an LNB type not covered by the switch below still
            // leaves a valid selection.
            TypeComboBox1.SelectedIndex = LNB_Universal_Index;
            switch (MyOptions._m.m_DiseqItem.m_LnbType)
            {
                case BaseTypes.ELnbTypes.Circular:
                    TypeComboBox1.SelectedIndex = LNB_Circular_Index;
                    break;

                case BaseTypes.ELnbTypes.Universal:
                    TypeComboBox1.SelectedIndex = LNB_Universal_Index;
                    break;

                case BaseTypes.ELnbTypes.CBand:
                    TypeComboBox1.SelectedIndex = LNB_CBand_Index;
                    break;

                case BaseTypes.ELnbTypes.BandstackedCBand:
                    TypeComboBox1.SelectedIndex = LNB_BandstackedCBand_Index;
                    break;
            }
            
            // The raised counter blocks TypeComboBox1_SelectedIndexChanged, so the LOF and switch
            // field visibility is set here directly.
            SetLnbType(MyOptions._m.m_DiseqItem.m_LnbType);

            PowerCheckBox2.Checked            = MyOptions._m.m_DiseqItem.m_Power;
            // Stored LOF and switch values are 1000 times what the text boxes show, and
            // GetDiseqItem multiplies back. Integer division drops any remainder, for example
            // 9750000 shows as "9750".
            Lof1TextBox.Text = (MyOptions._m.m_DiseqItem.m_LOF1 / 1000).ToString();
            Lof2TextBox.Text = (MyOptions._m.m_DiseqItem.m_LOF2 / 1000).ToString();
            SwitchTextBox.Text = (MyOptions._m.m_DiseqItem.m_Switch / 1000).ToString();

            #endregion

            #region TransponderTab

            // Init PolComboBox
            PolComboBox.Items.Clear();
            PolComboBox.Items.Add(GlobalResources.Strings.GetString("Polarization_Horizontal"));
            PolComboBox.Items.Add(GlobalResources.Strings.GetString("Polarization_Vertical"));

            // Init ModulationCombobox
            foreach (EModulationValues mv in System.Enum.GetValues(typeof(EModulationValues)))
            {
                QamComboBox.Items.Add(Values.ModulationAsString(mv, true));
                MultiplexModulationComboBox.Items.Add(Values.ModulationAsString(mv, true));
            }

            // Init PilotComboBox
            PilotComboBox1.Items.Clear();
            foreach (EPilotValues pv in System.Enum.GetValues(typeof(EPilotValues)))
            {
                PilotComboBox1.Items.Add(Values.PilotAsString(pv));
            }

            // Init RollOffComboBox
            RollOffComboBox1.Items.Clear();
            foreach (ERollOffValues ro in System.Enum.GetValues(typeof(ERollOffValues)))
            {
                RollOffComboBox1.Items.Add(Values.RollOffAsString(ro));
            }

            SetTransponderParams(MyOptions._m.m_Transponder);

            #endregion

            #region UsalsTab

            // A new CityList replaces the shared instance. The countries are listed first, so that
            // CountryComboBox1.Text is set before the city list for that country is built, with
            // the stored coordinates passed to both.
            CityList._m = new CityList();
            CityList._m.GetCountres(CountryComboBox1, MyOptions._m.m_Latitide, MyOptions._m.m_Longitude);
            CityList._m.GetCityList(CityListComboBox1, CountryComboBox1.Text, MyOptions._m.m_Latitide, MyOptions._m.m_Longitude);

            LatitideTextBox.Text = MyOptions._m.m_Latitide.ToString();
            LongitudeTextBox .Text= MyOptions._m.m_Longitude.ToString();
            #endregion

            m_cntInterfaceUpdating--;
        }

        /// <summary>
        /// Satellite mode is recognised by the page count. SetTunerType leaves several pages for a
        /// satellite tuner and only the terrestrial page otherwise. GetFrequencyTB, GetSymbolRateCB
        /// and GetModulationCB depend on this.
        /// </summary>
        bool IsSatelliteMode()
        {
            return this.tabControl1.TabPages.Count > 1;
        }

        /// <summary>
        /// Rearranges the form for a tuner type. It replaces the shared FinderTransponderList,
        /// refills the satellite or region lists, shows or hides type-specific controls, swaps tab
        /// pages and rewrites the stored tuning into the visible page. Calls for the type already
        /// shown do nothing.
        /// </summary>
        void SetTunerType(BaseTypes.ETunerTypes type)
        {
            if (m_TabPagesCopy.Count == 0)
            {
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    m_TabPagesCopy.Add(tabControl1.TabPages[i]);
                }
            }
            // An unknown tuner type is laid out as satellite.
            if (type == BaseTypes.ETunerTypes.UNKNOWN)
                type = BaseTypes.ETunerTypes.SATELLITE;

            if (m_LastTunerTypeForInterface == type)
                return;

            m_LastTunerTypeForInterface = type;

            m_cntInterfaceUpdating++;

            // Every later list lookup (GetTransponder, GetSatellitePosition, GetTranspondersAndSr)
            // goes through this new instance built for the type.
            FinderTransponderList._m = new FinderTransponderList(type);
            
            #region Switch

            if (m_LastTunerTypeForInterface == BaseTypes.ETunerTypes.SATELLITE)
            {
                FinderTransponderList._m.GetSatelliteList(UsalsSatelliteComboBox1, MyOptions._m.m_DiseqItem.m_AngularPositionX10);
                FinderTransponderList._m.GetSatelliteList(ScanPointsComboBox, MyOptions._m.m_DiseqItem.m_AngularPositionX10);

                // A null sender gets past that handler's guard while the counter is raised. The
                // handler then refills the transponder list from the stored tuning without
                // retuning.
                ScanPointsComboBox_SelectedIndexChanged(null, null);
            }
            else
            {
                FinderTransponderList._m.GetSatelliteList(UsalsSatelliteComboBox1, MyOptions._m.m_DiseqItem.m_AngularPositionX10);

                FinderTransponderList._m.GetCountryList2(MultiplexCountryListComboBox1, MyOptions._m.m_LastRegionID);
                // Refills the city list for the preselected country. That handler has no counter
                // guard, so it runs here as well.
                MultiplexCountryListComboBox1_SelectedIndexChanged(null, null);
            }

            #endregion

            bool isSatelliteType = type == BaseTypes.ETunerTypes.SATELLITE;

            CanculatorButton1.Visible = isSatelliteType;
            // The bandwidth label and box are hidden for cable tuners and shown for the other
            // non-satellite types.
            bandwidthLabel19.Visible = type != ETunerTypes.CABLE;
            BandWidthComboBox.Visible = type != ETunerTypes.CABLE;
            label1.Visible = type != ETunerTypes.CABLE;

            // Pages are rebuilt on the first call, when all pages are still present, or when the
            // page count disagrees with the type. Example: going from satellite, with five of six
            // pages shown, to cable gives 5 > 1 as true while isSatelliteType is false, so only
            // the terrestrial page is kept.
            if (tabControl1.TabPages.Count == m_TabPagesCopy.Count || ((tabControl1.TabPages.Count > 1) != isSatelliteType))
            {
                tabControl1.TabPages.Clear();
                if (isSatelliteType)
                {
                    // Every page but the last is a satellite page.
                    for (int i = 0; i < m_TabPagesCopy.Count - 1; i++)
                    {
                        tabControl1.TabPages.Insert(i, m_TabPagesCopy[i]);
                    }
                }
                else
                {
                    // Non-satellite tuners see only the final, terrestrial page.
                    tabControl1.TabPages.Insert(0, m_TabPagesCopy[m_TabPagesCopy.Count - 1]);
                }
            }

            // Written once the pages for the type stand, so the stored tuning goes into the page shown.
            SetTransponderParams(MyOptions._m.m_Transponder);
            m_cntInterfaceUpdating--;
        }

        #endregion


        /// <summary>
        /// Shared by two link labels. The label's own text, prefixed with a web scheme, is opened
        /// by the system's default handler, and any failure to start it is ignored.
        /// </summary>
        private void ProgDvbComlinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://" + ((LinkLabel)sender).Text);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Opens the fixed update page in the default handler and ignores failures.
        /// </summary>
        private void CheckUpdateslinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/prog_sat_finder.html");
            }
            catch (Exception)
            {
            }
        }

        #region Handlers of controls

        /// <summary>
        /// Only on OK is the device choice reloaded. SetTunerType then rebuilds the pages if the
        /// new device's tuner type differs, and the poll interval is taken from the options.
        /// </summary>
        private void OptionsButton1_Click(object sender, EventArgs e)
        {
            OptionsForm fd = new OptionsForm();
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                MyOptions.ResetDeviceID();
                SetTunerType(MyOptions.GetCurrentDeviceID().m_TunerType);

                timer1.Interval = MyOptions._m.m_IntervalMs;
            }
            fd.Dispose();
        }

        /// <summary>
        /// The coordinates in the text boxes are copied into MyOptions before the calculator opens,
        /// and read back into the location controls afterwards. The counter is raised during the
        /// refill so that CountryComboBox1_SelectedIndexChanged does not rebuild the city list with
        /// zero coordinates.
        /// </summary>
        private void CanculatorButton1_Click(object sender, EventArgs e)
        {
            MyOptions._m.m_Longitude = GlobalResources.SafeToDouble(LongitudeTextBox.Text);
            MyOptions._m.m_Latitide = GlobalResources.SafeToDouble(LatitideTextBox.Text);

            CalculatorForm fd = new CalculatorForm();

            fd.ShowDialog(this);
            fd.Dispose();

            m_cntInterfaceUpdating++;

            CityList._m.GetCountres(CountryComboBox1, MyOptions._m.m_Latitide, MyOptions._m.m_Longitude);
            CityList._m.GetCityList(CityListComboBox1, CountryComboBox1.Text, MyOptions._m.m_Latitide, MyOptions._m.m_Longitude);
            
            LatitideTextBox.Text = MyOptions._m.m_Latitide.ToString();
            LongitudeTextBox.Text = MyOptions._m.m_Longitude.ToString();

            m_cntInterfaceUpdating--;
        }

        /// <summary>
        /// Opens the scanner as a modal dialog and disposes it when it closes.
        /// </summary>
        private void ScanButton1_Click(object sender, EventArgs e)
        {
            ScannerForm fd = new ScannerForm();

            fd.ShowDialog(this);

            fd.Dispose();
        }

        /// <summary>
        /// One handler for the three sound buttons; the sender decides which SoundManager state is
        /// set.
        /// </summary>
        private void MuteButton1_Click(object sender, EventArgs e)
        {
            if (sender == MuteButton1) SoundManager.SetState(SoundManager.EState.Mute);
            if (sender == ToneButton1) SoundManager.SetState(SoundManager.EState.Tone);
            if (sender == VoiceButton2) SoundManager.SetState(SoundManager.EState.Voice);
        }

        private void AboutLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutForm fd = new AboutForm();
            fd.ShowDialog(this);
            fd.Dispose();
        }

        #endregion

        /// <summary>
        /// Draws a bar for percentage v: a copy of the background image, with the front image
        /// painted over the left part and a black edge line. Example: a box 200 px wide with v = 37
        /// gets a 74 px filled part.
        /// </summary>
        private void SetPictureBoxValue(PictureBox bp, int v)
        {
            // The Tag caches the last drawn value as a boxed int, so repeated timer ticks with the
            // same value skip the redraw.
            if (bp.Tag != null && (int)bp.Tag == v)
                return;

            bp.Tag = v;

            int width = bp.Width * v / 100;

            Bitmap osc = new Bitmap(global::ProgSatFinder.Properties.Resources.LevebBarBack);
            Graphics kreslic = Graphics.FromImage(osc);

            kreslic.DrawImage(global::ProgSatFinder.Properties.Resources.LevebBarFront,
                new Rectangle(0, 0, width, bp.Height),
                0, 0, width, bp.Height,
                GraphicsUnit.Pixel);

            // At 0 or 100 the bar is empty or full, so no edge line is drawn.
            if (v > 0 && v < 100)
            {
                Pen osc2 = new Pen(Color.Black);
                kreslic.DrawLine(osc2, width, 0, width, bp.Height);
                osc2.Dispose();
            }

            kreslic.Dispose();

            // The bar drawn before is shown no more, so it is released.
            Image previous = bp.Image;
            bp.Image = osc;
            previous.Dispose();
        }

        /// <summary>
        /// Called at the interval from MyOptions. It reads the current device's signal state into
        /// MyOptions, then updates both bars, their labels, the chart and the lock text and colour.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            MyOptions._m.m_SignalState = ProgDvbEngine.DeviceFunctions.GetSignalState(MyOptions.GetCurrentDeviceID().m_ID);

            SetPictureBoxValue(QualityPictureBox1, MyOptions._m.m_SignalState.m_QualityOrMinus);
            QualityLabel.Text = MyOptions._m.m_SignalState.m_QualityOrMinus.ToString() + "%";

            int level = MyOptions._m.m_SignalState.m_LevelOrBufferingPercent;
            SetPictureBoxValue(LevelPictureBox1, level);
            LevelLabel.Text = level.ToString();

            // The chart plots either LevelOrQuality or quality, by the radio choice.
            // LevelSelectButton1_Click clears the chart when the choice changes, so the two are
            // never mixed.
            level = MyOptions._m.m_IsLevelMain ? MyOptions._m.m_SignalState.LevelOrQuality : MyOptions._m.m_SignalState.m_QualityOrMinus;
            perfChart1.AddValue(level);

            // Show state
            Color cc = Color.Maroon;
            String ss = GlobalResources.Strings.GetString("SignalState_None");

            // The locked test comes after the present test, so a locked signal wins. Zero or
            // negative values leave the maroon "none" state.
            if (MyOptions._m.m_SignalState.m_bSignalPresentOrMinus > 0)
            {
                cc = Color.FromArgb(192, 192, 0);
                ss = GlobalResources.Strings.GetString("SignalState_Present");
            }
            if (MyOptions._m.m_SignalState.m_bSignalLockedOrMinus > 0)
            {
                cc = Color.Green;
                ss = GlobalResources.Strings.GetString("SignalState_Locked");
            }

            LockLabelLabel.ForeColor = cc;
            LockLabelLabel.Text = ss;
        }

        /// <summary>
        /// Shows the engine's last error text, if there is one, in a modal error box.
        /// </summary>
        private void TestErrorMessageText()
        {
            String s = ProgDvbEngine.Debug.GetLastErrorText();
            if (s != null)
            {
                MessageBox.Show(this, s, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } 
        }

        /// <summary>
        /// The order matters. GlobalResources must exist before any string lookup, and MyOptions
        /// before anything reads it. The engine and device start before SetTunerType asks the
        /// device for its tuner type. SetTunerType runs before InitFormControls, which depends on
        /// the page count, and the controls are filled before LockTransponder reads them.
        /// </summary>
        private void MainForm1_Load(object sender, EventArgs e)
        {
            GlobalResources.Init(System.Reflection.Assembly.GetAssembly(GetType()), System.Reflection.Assembly.GetExecutingAssembly());

            // Create and show NSplash screen
            m_SplashForm = new SplashForm();
            m_SplashForm.Show(this);
            // Four steps, matching the four AfterStep calls below.
            m_SplashForm.SetMaxSteps(4);

            // From here on, all code reads and writes the shared options through MyOptions._m.
            MyOptions._m = new MyOptions();
            

            SatLookUpComlinkLabel1.Visible = false;
            
            // Backings of signal graph
            QualityRadioButton1.Checked = !MyOptions._m.m_IsLevelMain;
            // The designer wires these radio buttons to Click rather than CheckedChanged, so
            // setting Checked here does not clear the chart.
            LevelradioButton1.Checked = MyOptions._m.m_IsLevelMain;

            // Init sound
            SoundManager.InitManager(MuteButton1, ToneButton1, VoiceButton2);

            // Preinit precedes StartEngine and StartDevice.
            EngineManager._m.Preinit();

            if (m_SplashForm != null)
            {
                m_SplashForm.AfterStep();
            }

            // Open manager
            EngineManager._m.StartEngine(this);

            // Initialize signal device
            EngineManager._m.StartDevice();

            // Just check on error messages
            TestErrorMessageText();

            if (m_SplashForm != null)
            {
                m_SplashForm.AfterStep();
            }

            // Setup tuner type
            SetTunerType(MyOptions.GetCurrentDeviceID().m_TunerType);

            // Get Options and stored tunings and construct tabcontrol
            InitFormControls();

            if (m_SplashForm != null)
            {
                m_SplashForm.AfterStep();
            }

            // Retune last used frequency
            LockTransponder();

            if (m_SplashForm != null)
            {
                m_SplashForm.AfterStep();
            }

            // Polling starts only after the first tuning has been sent.
            timer1.Interval = MyOptions._m.m_IntervalMs;
            timer1.Enabled = true;

            // Restores the stored sound state after the manager was initialised with the three
            // buttons.
            SoundManager.SetState(MyOptions._m.m_SoundState);
        }

        

        /// <summary>
        /// The splash stays up through all of Load and is removed once the main form is visible.
        /// </summary>
        private void MainForm1_Shown(object sender, EventArgs e)
        {
            if (m_SplashForm != null)
            {
                m_SplashForm.Close();
                m_SplashForm.Dispose();
            }
        }

        /// <summary>
        /// Region ID made from the terrestrial country and city texts. It is used for the multiplex
        /// list and is saved as the last region on close.
        /// </summary>
        string GetCurrentRegion()
        {
            return ProgDvbNet.bc.TransponderList.ListInfo.GetRegionID(MultiplexCountryListComboBox1.Text, MultiplexCityListcomboBox2.Text);
        }

        /// <summary>
        /// Reads every control value back into MyOptions before SoundManager.DoneManager and Save.
        /// The engine is stopped last.
        /// </summary>
        private void MainForm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyOptions._m.m_Longitude = GlobalResources.SafeToDouble(LongitudeTextBox.Text);
            MyOptions._m.m_Latitide = GlobalResources.SafeToDouble(LatitideTextBox.Text);
            MyOptions._m.m_SoundState = SoundManager.GetState();

            MyOptions._m.m_LastRegionID = GetCurrentRegion();

            MyOptions._m.m_DiseqItem = GetDiseqItem();

            MyOptions._m.m_Transponder = GetTransponderParams();

            SoundManager.DoneManager();

            MyOptions._m.Save();


            EngineManager._m.StopEngine();
        }

        #region Switch Buttons

        private void CloseButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LockButton1_Click(object sender, EventArgs e)
        {
            LockTransponder();
        }

        /// <summary>
        /// Clears the chart so that it shows only the new tuning. It rebuilds both parameter sets
        /// from the controls, stores them in MyOptions, and hands them to SetTransponder2 with a
        /// null third argument.
        /// </summary>
        void LockTransponder()
        {
            perfChart1.Clear();

            MyOptions._m.m_Transponder = GetTransponderParams();

            MyOptions._m.m_DiseqItem = GetDiseqItem();

            ProgDvbEngine.Engine.SetTransponder2(MyOptions._m.m_Transponder, MyOptions._m.m_DiseqItem, null);
        }

        /// <summary>
        /// Satellite mode uses the DVB-S controls, otherwise the terrestrial ones. The symbol-rate
        /// getter returns BandWidthComboBox there, so bandwidth travels in the symbol-rate field.
        /// </summary>
        TextBox GetFrequencyTB()
        {
            return IsSatelliteMode() ? FreqTextBox : MultiplexFreqTextBox;
        }

        ComboBox GetSymbolRateCB()
        {
            return IsSatelliteMode() ? SymbolRateComboBox : BandWidthComboBox;
        }

        ComboBox GetModulationCB()
        {
            return IsSatelliteMode() ? QamComboBox : MultiplexModulationComboBox;
        }

        #region DVBSTab

        /// <summary>
        /// Has three paths. A control event while the counter is raised is ignored. A null-sender
        /// call while it is raised (from SetTunerType) refills the transponder list from the stored
        /// frequency and polarization without retuning. A user change refills the list from the
        /// current controls and then retunes.
        /// </summary>
        private void ScanPointsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0 && sender != null)
                return;

            if (m_cntInterfaceUpdating > 0)
            {
                m_cntInterfaceUpdating++;
                FinderTransponderList._m.GetTranspondersAndSr(TransponderListComboBox, ScanPointsComboBox.Text,
                    MyOptions._m.m_Transponder.m_Frequency, MyOptions._m.m_Transponder.m_IsVertPol, GetSymbolRateCB());
                m_cntInterfaceUpdating--;
                return;
            }

            m_cntInterfaceUpdating++;
            FinderTransponderList._m.GetTranspondersAndSr(TransponderListComboBox, ScanPointsComboBox.Text,
                GlobalResources.SafeToInt(GetFrequencyTB().Text), (PolComboBox.SelectedIndex != 0), GetSymbolRateCB());
            m_cntInterfaceUpdating--;

            LockTransponder();
        }

        /// <summary>
        /// Maps the pilot combo text back to the enum by comparing it with each value's display
        /// text.
        /// </summary>
        EPilotValues GetPilotFromDlg()
        {
            string pilot = PilotComboBox1.Text;

            foreach (EPilotValues pv in System.Enum.GetValues(typeof(EPilotValues)))
            {
                // Compares against the Values.PilotAsString text that the combo box holds. When
                // nothing matches, Off is returned.
                if (pilot == Values.PilotAsString(pv))
                {
                    return pv;
                }
            }

            return EPilotValues.Off;
        }

        /// <summary>
        /// Rebuilds the tuning from whichever controls the current mode shows. The symbol rate text
        /// is multiplied by 1000, for example "27500" gives 27500000. Cable forces QAM_AUTO. Only
        /// satellite reads FEC, roll-off, pilot and polarization; other tuners get FEC_Auto and the
        /// default polarization.
        /// </summary>
        TransponderInfo GetTransponderParams()
        {
            TransponderInfo transponderInfo = new TransponderInfo();

            transponderInfo.m_Frequency = GlobalResources.SafeToInt(GetFrequencyTB().Text);
            transponderInfo.m_SymbolRate = GlobalResources.SafeToInt(GetSymbolRateCB().Text) * 1000;
            if (MyOptions.GetCurrentDeviceID().m_TunerType == ETunerTypes.CABLE)
            {
                transponderInfo.m_DvbModulationPack.Modulation = EModulationValues.QAM_AUTO;
            }
            else
            {
                transponderInfo.m_DvbModulationPack.Modulation = GetModulationFromDlg();
            }

            if (MyOptions.GetCurrentDeviceID().m_TunerType == ETunerTypes.SATELLITE)
            {
                // FEC is taken by index, so the FECcomboBox items must follow the EFecValues
                // order.
                transponderInfo.m_DvbModulationPack.FEC = (EFecValues) FECcomboBox.SelectedIndex;

                transponderInfo.m_DvbModulationPack.RollOff = Values.RollOffFromString(RollOffComboBox1.Text);
                transponderInfo.m_DvbModulationPack.Pilot = GetPilotFromDlg();

                transponderInfo.m_IsVertPol = PolComboBox.SelectedIndex != 0;
            }
            else
            {
                transponderInfo.m_DvbModulationPack.FEC = EFecValues.FEC_Auto;
            }
            

            return transponderInfo;
        }

        /// <summary>
        /// Inverse of GetTransponderParams. The satellite-only controls are written in every mode.
        /// Every caller holds the counter raised, so the change handlers fired by these writes
        /// return early.
        /// </summary>
        void SetTransponderParams(TransponderInfo tr)
        {
            GetFrequencyTB().Text = tr.m_Frequency.ToString();
            PolComboBox.SelectedIndex = tr.m_IsVertPol ? 1 : 0;
            GetSymbolRateCB().Text = (tr.m_SymbolRate / 1000).ToString();
            RollOffComboBox1.Text = Values.RollOffAsString(tr.m_DvbModulationPack.RollOff);
            PilotComboBox1.Text = Values.PilotAsString(tr.m_DvbModulationPack.Pilot);
            FECcomboBox.SelectedIndex = (int) tr.m_DvbModulationPack.FEC;
            DvbS2checkBox.Checked = Values.IsDvbS2(tr.m_DvbModulationPack.Modulation);
            // Called directly so that roll-off and pilot enabling follows the new check state.
            // With the counter raised, the handler stops after that.
            DvbS2checkBox_CheckedChanged(null, null);
            // Modulation is written last, so it stands even after the check box step above.
            GetModulationCB().Text = Values.ModulationAsString(tr.m_DvbModulationPack.Modulation, true);
        }

        /// <summary>
        /// Shared by the satellite transponder list and the terrestrial multiplex list. The
        /// sender's text is looked up, written into the controls with the counter raised, and the
        /// device is retuned once.
        /// </summary>
        private void TransponderListComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0) 
                return;

            ComboBox tb = sender as ComboBox;

            TransponderInfo tr = FinderTransponderList._m.GetTransponder(tb.Text);

            m_cntInterfaceUpdating++;
            SetTransponderParams(tr);
            m_cntInterfaceUpdating--;

            LockTransponder();
        }

        /// <summary>
        /// For a user toggle, picks 8PSK for DVB-S2 or QPSK_Auto otherwise in the active modulation
        /// box. The counter is raised so that ModulationCombobox_SelectedIndexChanged does not act,
        /// and the device is retuned once.
        /// </summary>
        private void DvbS2checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Roll-off and pilot can be edited only for DVB-S2; this follows the check box also
            // while the form fills it in.
            RollOffComboBox1.Enabled = DvbS2checkBox.Checked;
            PilotComboBox1.Enabled = DvbS2checkBox.Checked;

            if (m_cntInterfaceUpdating > 0)
                return;

            m_cntInterfaceUpdating++;

            if (DvbS2checkBox.Checked)
            {
                // GetModulationIndex returns -1 when the text is missing, which clears the
                // selection.
                GetModulationCB().SelectedIndex = GetModulationIndex(EModulationValues.PSK_8);
            }
            else
            {
                GetModulationCB().SelectedIndex = GetModulationIndex(EModulationValues.QPSK_Auto);
            }

            m_cntInterfaceUpdating--;

            LockTransponder();
        }

        /// <summary>
        /// Searches the active modulation box for the item whose text equals the enum's display
        /// text, and returns -1 if there is none.
        /// </summary>
        private int GetModulationIndex(EModulationValues mv)
        {
            String s = Values.ModulationAsString(mv, true);
            for (int i = 0; i < GetModulationCB().Items.Count; i++)
            {
                if (GetModulationCB().Items[i].ToString() == s)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Maps the active modulation text back to the enum and falls back to the enum's default
        /// value when nothing matches.
        /// </summary>
        EModulationValues GetModulationFromDlg()
        {
            string modulation = GetModulationCB().Text;

            foreach (EModulationValues mv in System.Enum.GetValues(typeof(EModulationValues)))
            {
                if (modulation == Values.ModulationAsString(mv, true))
                {
                    return mv;
                }
            }

            return default(EModulationValues);
        }

        /// <summary>
        /// Shared by both modulation boxes. It syncs the DVB-S2 check box with the counter raised,
        /// so DvbS2checkBox_CheckedChanged only updates enabling and does not choose a new
        /// modulation.
        /// </summary>
        private void ModulationCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            m_cntInterfaceUpdating++;
            DvbS2checkBox.Checked = Values.IsDvbS2(GetModulationFromDlg());
            m_cntInterfaceUpdating--;

            LockTransponder();
        }

        /// <summary>
        /// This and the next three handlers retune on a user change and do nothing while the
        /// counter is raised.
        /// </summary>
        private void PolComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            LockTransponder();
        }

        private void FECcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            LockTransponder();
        }

        private void RollOffComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            LockTransponder();
        }

        private void PilotComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            LockTransponder();
        }


        /// <summary>
        /// Shared by both frequency boxes. It retunes only for values strictly between 3000000 and
        /// 14000000, so partial typing such as "1175" does not tune, while "11750000" does.
        /// </summary>
        private void FreqTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            int freq = GlobalResources.SafeToInt(GetFrequencyTB().Text);
            if (freq < 14000000 && freq > 3000000)
            {
                LockTransponder();
            }
        }

        /// <summary>
        /// Shared by the symbol-rate and bandwidth boxes. It retunes only strictly between 2000 and
        /// 50000: "27500" tunes, "275" does not.
        /// </summary>
        private void SymbolRateComboBox_TextChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            int sr = GlobalResources.SafeToInt(GetSymbolRateCB().Text);
            if (sr < 50000 && sr > 2000)
            {
                LockTransponder();
            }
        }

        #endregion

        #region UsalsTab

        /// <summary>
        /// A user's country choice lists that country's cities with zero coordinates passed. The
        /// call is skipped during fills, which build the list themselves.
        /// </summary>
        private void CountryComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            CityList._m.GetCityList(CityListComboBox1, CountryComboBox1.Text, 0, 0);   
        }

        /// <summary>
        /// Copies the chosen city's coordinates into the text boxes. There is no counter guard, so
        /// list fills that select a city also update them, and an unknown city leaves them
        /// unchanged.
        /// </summary>
        private void CityListComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CityList.Item item = CityList._m.GetCityItem(CountryComboBox1.Text, CityListComboBox1.Text);
            if (item != null)
            {
                LatitideTextBox.Text = item.Latitide.ToString();
                LongitudeTextBox.Text = item.Longitude.ToString();
            }
        }

        #endregion

        #region LnbTab
        
        /// <summary>
        /// Only changes labels and visibility. Universal shows LOF 2 and the switch field,
        /// bandstacked C-band shows LOF 2 only, and circular and plain C-band show a single "LOF :"
        /// field.
        /// </summary>
        void SetLnbType(BaseTypes.ELnbTypes type)
        {
            bool isKuBand = type == BaseTypes.ELnbTypes.Universal;
            bool isBandstacked = (type == BaseTypes.ELnbTypes.BandstackedCBand || type == BaseTypes.ELnbTypes.Universal);
            Lof1label.Text = isKuBand || isBandstacked  ? "LOF 1:" : @"LOF :";
            Lof2label.Visible = isBandstacked;
            Lof2Mhz.Visible = isBandstacked;
            Lof2TextBox.Visible = isBandstacked;
            SwitchLabel.Visible = isKuBand;
            SwitchTextBox.Visible = isKuBand;
            SwitchMhz.Visible = isKuBand;
        }

        /// <summary>
        /// Writes the default LOF values for the chosen type. These writes are not under the
        /// counter, so the LOF text handler may also retune for each value in its range before the
        /// final call below; for example "9750" and "10600" both fall between 3000 and 14000.
        /// </summary>
        private void TypeComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0) 
                return;
            
            switch (TypeComboBox1.SelectedIndex)
            {
                case LNB_Universal_Index:
                    Lof1TextBox.Text = "9750";
                    Lof2TextBox.Text = "10600";
                    SwitchTextBox.Text = "11700";
                    SetLnbType(BaseTypes.ELnbTypes.Universal);
                    break;

                case LNB_Circular_Index:
                    Lof1TextBox.Text = "10750";
                    SetLnbType(BaseTypes.ELnbTypes.Circular);
                    break;

                case LNB_CBand_Index:
                    Lof1TextBox.Text = "5150";
                    SetLnbType(BaseTypes.ELnbTypes.CBand);
                    break;

                case LNB_BandstackedCBand_Index:
                    Lof1TextBox.Text = "5150";
                    Lof2TextBox.Text = "5750";
                    SetLnbType(BaseTypes.ELnbTypes.BandstackedCBand);
                    break;
            }
            
            LockTransponder();
        }

        #endregion

        #region PositionerAndSwitch

        /// <summary>
        /// Builds the LNB and switch parameters from the controls. The satellite position comes
        /// from the scan-point text, the device ID and tuner type from the current device, and the
        /// LOF and switch values are multiplied by 1000, for example "10600" gives 10600000.
        /// </summary>
        BaseEngine.ProviderParams GetDiseqItem()
        {
            m_cntInterfaceUpdating++;

            BaseEngine.ProviderParams providerParams = new BaseEngine.ProviderParams();

            providerParams.m_DeviceID = MyOptions.GetCurrentDeviceID().m_ID;
            providerParams.m_TunerType = MyOptions.GetCurrentDeviceID().m_TunerType;
            providerParams.m_AngularPositionX10 = FinderTransponderList._m.GetSatellitePosition(ScanPointsComboBox.Text);

            #region Casting switches

            switch (TypeComboBox1.SelectedIndex)
            {
                case LNB_Universal_Index:
                    providerParams.m_LnbType = BaseTypes.ELnbTypes.Universal;
                    break;
                case LNB_Circular_Index:
                    providerParams.m_LnbType = BaseTypes.ELnbTypes.Circular;
                    break;
                case LNB_CBand_Index:
                    providerParams.m_LnbType = BaseTypes.ELnbTypes.CBand;
                    break;
                case LNB_BandstackedCBand_Index:
                    providerParams.m_LnbType = BaseTypes.ELnbTypes.BandstackedCBand;
                    break;
            }

            #endregion

            providerParams.m_Power = PowerCheckBox2.Checked;
            providerParams.m_LOF1 = GlobalResources.SafeToInt(Lof1TextBox.Text) * 1000;
            providerParams.m_LOF2 = GlobalResources.SafeToInt(Lof2TextBox.Text) * 1000;
            providerParams.m_Switch = GlobalResources.SafeToInt(SwitchTextBox.Text) * 1000;

            // Two device slots: only the first comes from the form and the second is always
            // DISEQ_NONE. InitFormControls reads back only entry 0.
            providerParams.m_DiseqDevices = new BaseEngine.ProviderParams.DiseqDevice[2];
            providerParams.m_DiseqDevices[0].m_Type = GetTypeOfComboBox();
            providerParams.m_DiseqDevices[0].m_PortOrPosition = PortComboBox1.SelectedIndex;
            providerParams.m_DiseqDevices[1].m_Type = BaseTypes.EDiseqTypes.DISEQ_NONE;

            m_cntInterfaceUpdating--;

            return providerParams;
        }

        private void PowerCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0) 
                return;
            LockTransponder();
        }

        /// <summary>
        /// Shared by the LOF 1, LOF 2 and switch boxes. It retunes only for values strictly between
        /// 3000 and 14000: "9750" tunes, "975" does not.
        /// </summary>
        private void Lof1TextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0) 
                return;

            TextBox tb = sender as TextBox;

            int val = GlobalResources.SafeToInt(tb.Text);
            if (val < 14000 && val > 3000)
            {
                LockTransponder();
            }
        }
        
        /// <summary>
        /// Selects the switch type and rebuilds the port list. DiSEqC 1.0 gets four formatted
        /// entries (a number and two letters), DiSEqC 1.1 sixteen, 22 kHz two, and none leaves the
        /// list empty and disabled.
        /// </summary>
        void SetSwitchType(BaseTypes.EDiseqTypes type, int port)
        {
            int typei = Switch_None;
            switch(type)
            {
                case BaseTypes.EDiseqTypes.DISEQC_1_0:
                    typei = Switch_Diseq10;
                    break;

                case BaseTypes.EDiseqTypes.DISEQC_1_1:
                    typei = Switch_Diseq11;
                    break;

                case BaseTypes.EDiseqTypes.SW_22KHZ:
                    typei = Switch_22Khz;
                    break;
            }

            SwitchTypeComboBox1.SelectedIndex = typei;

            PortComboBox1.Items.Clear();
            PortComboBox1.Enabled = true;
            switch (type)
            {
                case BaseTypes.EDiseqTypes.DISEQC_1_0:
                    PortComboBox1.Items.Add(String.Format(GlobalResources.Strings.GetString("Switch_10_Port"), 1, 'A', 'A'));
                    PortComboBox1.Items.Add(String.Format(GlobalResources.Strings.GetString("Switch_10_Port"), 2, 'A', 'B'));
                    PortComboBox1.Items.Add(String.Format(GlobalResources.Strings.GetString("Switch_10_Port"), 3, 'B', 'A'));
                    PortComboBox1.Items.Add(String.Format(GlobalResources.Strings.GetString("Switch_10_Port"), 4, 'B', 'B'));
                    break;

                case BaseTypes.EDiseqTypes.DISEQC_1_1:
                    for (int i = 1; i <= 16; i++)
                    {
                        PortComboBox1.Items.Add(String.Format(GlobalResources.Strings.GetString("Switch_11_Port"), i));
                    }
                    break;

                case BaseTypes.EDiseqTypes.SW_22KHZ:
                    PortComboBox1.Items.Add(GlobalResources.Strings.GetString("Switch_22khz_Port_1"));
                    PortComboBox1.Items.Add(GlobalResources.Strings.GetString("Switch_22khz_Port_2"));
                    break;

                case BaseTypes.EDiseqTypes.DISEQ_NONE:
                default:
                    PortComboBox1.Enabled = false;
                    break;
            }

            // The port index is clamped. A negative index becomes 0 through Max, and one past the
            // end becomes 0. For example, port 10 under DiSEqC 1.1 becomes port 0 after switching
            // to DiSEqC 1.0, which has four entries.
            if (PortComboBox1.Items.Count > 0)
            {
                if (port < PortComboBox1.Items.Count)
                {
                    PortComboBox1.SelectedIndex = System.Math.Max(0, port);
                }
                else
                {
                    PortComboBox1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Inverse of the index mapping in SetSwitchType. Index 0, -1 or any unknown index gives
        /// DISEQ_NONE.
        /// </summary>
        BaseTypes.EDiseqTypes GetTypeOfComboBox()
        {
            switch (SwitchTypeComboBox1.SelectedIndex)
            {
                case Switch_22Khz:
                    return BaseTypes.EDiseqTypes.SW_22KHZ;
                
                case Switch_Diseq10:
                    return BaseTypes.EDiseqTypes.DISEQC_1_0;

                case Switch_Diseq11:
                    return BaseTypes.EDiseqTypes.DISEQC_1_1;

                default:
                    return BaseTypes.EDiseqTypes.DISEQ_NONE;
            }
        }

        /// <summary>
        /// Rebuilds the port list and keeps the old port index when it is still in range. The
        /// counter is raised so that the port handler does not retune halfway, and the device is
        /// retuned once afterwards.
        /// </summary>
        private void SwitchTypeComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0) 
                return;


            m_cntInterfaceUpdating++;
            SetSwitchType(GetTypeOfComboBox(), PortComboBox1.SelectedIndex);
            m_cntInterfaceUpdating--;

            LockTransponder();
        }
        
        private void PortComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0) 
                return;

            LockTransponder();
        }

        /// <summary>
        /// The command comes from the button's Tag, set in InitFormControls. GoTo and Store send
        /// the number from the up-down box, the drive buttons send 1, and halt and the limit
        /// commands send 0.
        /// </summary>
        void PositionerCommand_Click(object sender, EventArgs e)
        {
            BaseTypes.DeviceID deviceID = BaseTypes.DeviceID.Empty();

            Button bb = (Button) sender;
            
            ProgDvbEngine.EDiseq12PositionerCmd cmd = (ProgDvbEngine.EDiseq12PositionerCmd) bb.Tag;
            switch (cmd)
            {
                case ProgDvbEngine.EDiseq12PositionerCmd.GoTo:
                case ProgDvbEngine.EDiseq12PositionerCmd.Store:
                    ProgDvbEngine.DeviceFunctions.Diseq_DoCommand(deviceID, cmd, (int)PositionerPositionNumericUpDown1.Value);
                    break;

                case ProgDvbEngine.EDiseq12PositionerCmd.Drive_West:
                case ProgDvbEngine.EDiseq12PositionerCmd.Drive_East:
                    ProgDvbEngine.DeviceFunctions.Diseq_DoCommand(deviceID, cmd, 1);
                    break;

                case ProgDvbEngine.EDiseq12PositionerCmd.Halt:
                case ProgDvbEngine.EDiseq12PositionerCmd.LimitSet_East:
                case ProgDvbEngine.EDiseq12PositionerCmd.LimitSet_West:
                case ProgDvbEngine.EDiseq12PositionerCmd.LimitSet_Off:
                    ProgDvbEngine.DeviceFunctions.Diseq_DoCommand(deviceID, cmd, 0);
                    break;
            }
        }
        
        /// <summary>
        /// Saves the typed coordinates to MyOptions and enables USALS with them. It then sends
        /// GoUsals with the chosen satellite's position from the list and turns USALS settings off
        /// again after the command.
        /// </summary>
        private void UsalsGoButton1_Click(object sender, EventArgs e)
        {
            BaseTypes.DeviceID deviceID = BaseTypes.DeviceID.Empty();

            MyOptions._m.m_Longitude = GlobalResources.SafeToDouble(LongitudeTextBox.Text);
            MyOptions._m.m_Latitide = GlobalResources.SafeToDouble(LatitideTextBox.Text);

            ProgDvbEngine.DeviceFunctions.CUsalsSettings usalsSettings = new ProgDvbEngine.DeviceFunctions.CUsalsSettings()
                                                                             {
                                                                                 m_bEnabled = true,
                                                                                 m_Longitude = MyOptions._m.m_Longitude,
                                                                                 m_Latitude = MyOptions._m.m_Latitide,
                                                                             };
            ProgDvbEngine.DeviceFunctions.Positioner_SetUsalsSettings(usalsSettings);

            int position = FinderTransponderList._m.GetSatellitePosition(UsalsSatelliteComboBox1.Text);

            ProgDvbEngine.DeviceFunctions.Diseq_DoCommand(deviceID, ProgDvbEngine.EDiseq12PositionerCmd.GoUsals, position);

            usalsSettings.m_bEnabled = false;
            ProgDvbEngine.DeviceFunctions.Positioner_SetUsalsSettings(usalsSettings);
        }
        #endregion

        #endregion

        /// <summary>
        /// Shared by both radio buttons. Only a real change is stored, and the chart is cleared so
        /// that it does not mix level and quality.
        /// </summary>
        private void LevelSelectButton1_Click(object sender, EventArgs e)
        {
            if (LevelradioButton1.Checked != MyOptions._m.m_IsLevelMain)
            {
                MyOptions._m.SetIsLevelMain(LevelradioButton1.Checked);
                perfChart1.Clear();
            }
        }

        #region CableTab

        /// <summary>
        /// Refills the city list and hides it when there is at most one entry.
        /// </summary>
        private void MultiplexCountryListComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No counter guard, so this also runs from SetTunerType with a null sender. The stored
            // region ID is passed along to the list fill.
            FinderTransponderList._m.GetCityList(MultiplexCityListcomboBox2, MultiplexCountryListComboBox1.Text, MyOptions._m.m_LastRegionID);
            if(MultiplexCityListcomboBox2.Items.Count <= 1)
            {
                MultiplexCitylabel16.Visible = false;
                MultiplexCityListcomboBox2.Visible = false;
            }
            else
            {
                MultiplexCitylabel16.Visible = true;
                MultiplexCityListcomboBox2.Visible = true;
            }
        }

        /// <summary>
        /// The multiplex list is refilled before the guard, so it follows the city even during
        /// fills, using the stored frequency and polarization. Only user changes retune.
        /// </summary>
        private void MultiplexCityListcomboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
                    FinderTransponderList._m.GetTranspondersAndSr(MultiplexComboBox7, GetCurrentRegion(),
                MyOptions._m.m_Transponder.m_Frequency, MyOptions._m.m_Transponder.m_IsVertPol, GetSymbolRateCB());
            if (m_cntInterfaceUpdating > 0)
                return;
            LockTransponder();
        }

        #endregion

    }
}
