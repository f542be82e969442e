/*
 * Loads tuning, dish and app settings from the configuration INI file, keeps them in memory, and
 * writes them back. The constructor opens one shared static CIniFile, then Load reads every field,
 * with a default for any missing key. Save writes most fields back; SaveDevice writes the device
 * choice, and SetIsLevelMain writes its flag as soon as it changes. Static helpers read the log
 * level and choose and cache the current non-network device, recording that device's identity
 * through the _m instance.
 */
using System;
using System.Windows.Forms;


using BaseEngine;
using BaseTypes;

using IniFiles;


namespace ProgSatFinder
{
    class MyOptions
    {
        /// <summary>
        /// Same value as Load's default for DeviceDllID, so the field is consistent before and
        /// after loading.
        /// </summary>
        public string m_DeviceDllID = "bda";

        public ushort m_DeviceSubID;
        public TransponderInfo m_Transponder = new TransponderInfo();
        public ProviderParams m_DiseqItem = new ProviderParams();
        /// <summary>
        /// -1 is both the starting value and the value Load uses when the key is absent.
        /// </summary>
        public int m_LastCalcPosition = -1;
        public string m_LastRegionID = "";
        /// <summary>
        /// Held in degrees as doubles but stored in the INI as whole ten-thousandths; see Load and
        /// Save.
        /// </summary>
        public double m_Latitide, m_Longitude;
        public bool m_IsLevelMain = true;
        public int m_IntervalMs = 500;

        public SignalInfo m_SignalState = new SignalInfo();

        public SoundManager.EState m_SoundState;

        /// <summary>
        /// GetCurrentDeviceID writes the chosen device's DLL id and sub id through this instance
        /// and calls its SaveDevice, so it must be assigned before that path runs.
        /// </summary>
        public static MyOptions _m = null;
        static string KEY_NAME_PARAMS = "Params";
        /// <summary>
        /// Both constants hold "Params", so options and params keys share one INI section and their
        /// key names must not collide.
        /// </summary>
        static string KEY_NAME_OPTIONS = "Params";

        /// <summary>
        /// Static and replaced by every constructor call; GetLogLevel and the instance methods all
        /// read and write through whichever file was opened last.
        /// </summary>
        public static IniFiles.CIniFile m_IniFile = null;

        /// <summary>
        /// Cache for GetCurrentDeviceID; an empty ID means no device has been picked yet.
        /// </summary>
        static DeviceIDWT m_DeviceID;


        /// <summary>
        /// The file must be opened before Load, because Load reads through m_IniFile.
        /// </summary>
        public MyOptions()
        {
            m_IniFile = new CIniFile(GlobalResources.GetConfigName());   
            Load();
 

        }

        /// <summary>
        /// Returns 0 when EnableLogs is false, regardless of Log2; otherwise 2 when Log2 is true
        /// and 1 when it is not.
        /// </summary>
        public static int GetLogLevel()
        {
            if (m_IniFile.ReadBool("Debug", "EnableLogs", false) == false)
                return 0;

            if (m_IniFile.ReadBool("Debug", "Log2", false) == true)
                return 2;
            else
                return 1;
        }


        /// <summary>
        /// Returns the cached ID while it is non-empty. Otherwise it asks the engine for
        /// non-network devices: none caches Empty, and exactly one caches that device's ID.
        /// </summary>
        public static DeviceIDWT GetCurrentDeviceID()
        {
            if (m_DeviceID.m_ID.IsEmpty())
            {
                // Chekc for Network device and other. Now only one non-network device (Cimax for example will used

                var devinfos = EngineManager._m.GetNotNetworkDevices();

                if (devinfos.Count == 0)
                {
                    m_DeviceID = DeviceIDWT.Empty();
                }
                else
                {
                    // For example, with three devices the list is cut to the first. That device's
                    // DLL id and sub id go into _m, the device is started, and the list is fetched
                    // again.
                    if (devinfos.Count > 1) // several devices, need check forMain one
                    {
                        // for one Cimax i will use only first Device
                        devinfos.RemoveRange(1, devinfos.Count - 1);

                        _m.m_DeviceDllID = devinfos[0].m_DllNameID.DllNameID;
                        _m.m_DeviceSubID = devinfos[0].m_ID.SubID;
                        EngineManager._m.StartDevice();

                        // recheck....
                        devinfos = EngineManager._m.GetNotNetworkDevices();


                        // The list is re-read after StartDevice, so the device that gets cached
                        // and saved is the first one reported after the start.
                        if (devinfos.Count > 0 && m_DeviceID.m_ID.IsEmpty())
                        {
                            m_DeviceID = devinfos[0].m_ID;
                            _m.m_DeviceDllID = devinfos[0].m_DllNameID.DllNameID;
                            _m.m_DeviceSubID = devinfos[0].m_ID.SubID;
                            _m.SaveDevice();
                        }

                        // The recursive call re-runs the selection; when the ID was just cached,
                        // it returns that ID at once.
                        return GetCurrentDeviceID();

                    }
                    else
                        m_DeviceID = devinfos[0].m_ID;
                }
            }

            return m_DeviceID;
        }

        public static void ResetDeviceID()
        {
            m_DeviceID = DeviceIDWT.Empty();
        }


        /// <summary>
        /// Writes straight to the INI, because Save never writes IsLevelMain.
        /// </summary>
        public void SetIsLevelMain(bool v)
        {
            m_IsLevelMain = v;
            m_IniFile.WriteBool(KEY_NAME_OPTIONS, "IsLevelMain", m_IsLevelMain);
        }


        public void Load()
        {
            m_DeviceDllID = m_IniFile.ReadString(KEY_NAME_PARAMS, "DeviceDllID", "bda");
            m_DeviceSubID = (ushort)m_IniFile.ReadInt(KEY_NAME_PARAMS, "DeviceSubID", 0);

            m_Transponder.m_DvbModulationPack.FEC = (EFecValues)m_IniFile.ReadInt(KEY_NAME_PARAMS, "Fec", 0);
            m_Transponder.m_DvbModulationPack.Pilot = (EPilotValues)m_IniFile.ReadInt(KEY_NAME_PARAMS, "Pilot", 0);
            m_Transponder.m_DvbModulationPack.RollOff = (ERollOffValues)m_IniFile.ReadInt(KEY_NAME_PARAMS, "RollOff", 0);
            m_Transponder.m_DvbModulationPack.Modulation = (EModulationValues)m_IniFile.ReadInt(KEY_NAME_PARAMS, "Modulation", 20);

            m_Transponder.m_Frequency = m_IniFile.ReadInt(KEY_NAME_PARAMS, "Freq", 10719000);
            m_Transponder.m_SymbolRate = m_IniFile.ReadInt(KEY_NAME_PARAMS, "SymbolRate", 27500000);
            m_Transponder.m_IsVertPol = m_IniFile.ReadBool(KEY_NAME_PARAMS, "IsVert", true);

            m_DiseqItem.m_AngularPositionX10 = (UInt16)m_IniFile.ReadInt(KEY_NAME_PARAMS, "SatPosition", 130);

            m_LastRegionID = m_IniFile.ReadString(KEY_NAME_PARAMS, "LastRegionID", "");

            m_DiseqItem.m_LnbType = (ELnbTypes)m_IniFile.ReadInt(KEY_NAME_PARAMS, "LnbType", 0);
            m_DiseqItem.m_LOF1 = m_IniFile.ReadInt(KEY_NAME_PARAMS, "LOF1", 9750000);
            m_DiseqItem.m_LOF2 = m_IniFile.ReadInt(KEY_NAME_PARAMS, "LOF2", 10600000);
            m_DiseqItem.m_Switch = m_IniFile.ReadInt(KEY_NAME_PARAMS, "Switch", 11700000);

            m_DiseqItem.m_Power = m_IniFile.ReadBool(KEY_NAME_PARAMS, "LnbPower", true);

            // This key name ends in a space, in both Load and Save; the two strings must stay
            // identical or the value will not round-trip.
            m_LastCalcPosition = m_IniFile.ReadInt(KEY_NAME_PARAMS, "LastCalcPosition ", -1);

            EDiseqTypes diseqType = (EDiseqTypes)m_IniFile.ReadInt(KEY_NAME_PARAMS, "DiseqSwitchType", 0);

            // Only two slots; the second is always set to None here, and Save persists only the
            // first.
            m_DiseqItem.m_DiseqDevices = new ProviderParams.DiseqDevice[2];

            m_DiseqItem.m_DiseqDevices[0].m_Type = diseqType;
            m_DiseqItem.m_DiseqDevices[0].m_PortOrPosition = m_IniFile.ReadInt(KEY_NAME_PARAMS, "DiseqSwitchPort", 0);
            m_DiseqItem.m_DiseqDevices[1].m_Type = EDiseqTypes.None;


            // Stored as an integer in ten-thousandths of a degree; for example, 557558 loads as
            // 55.7558.
            m_Latitide = m_IniFile.ReadInt(KEY_NAME_PARAMS, "Latitide", 0) / 10000.0;
            m_Longitude = m_IniFile.ReadInt(KEY_NAME_PARAMS, "Longitude", 0) / 10000.0;

            m_SoundState = (SoundManager.EState)m_IniFile.ReadInt(KEY_NAME_OPTIONS, "SoundState", 1);
            m_IntervalMs = m_IniFile.ReadInt(KEY_NAME_OPTIONS, "IntervalMs", m_IntervalMs);
            m_IsLevelMain = m_IniFile.ReadBool(KEY_NAME_OPTIONS, "IsLevelMain", m_IsLevelMain);
        }

        /// <summary>
        /// Persists only the device selection, so GetCurrentDeviceID can save its pick without
        /// writing every other setting.
        /// </summary>
        public void SaveDevice()
        {
            m_IniFile.WriteString(KEY_NAME_PARAMS, "DeviceDllID", m_DeviceDllID);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "DeviceSubID", m_DeviceSubID);
        }

        /// <summary>
        /// Writes every loaded field except the device selection and IsLevelMain, which SaveDevice
        /// and SetIsLevelMain handle.
        /// </summary>
        public void Save()
        {
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Fec", (int)m_Transponder.m_DvbModulationPack.FEC);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Pilot", (int)m_Transponder.m_DvbModulationPack.Pilot);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "RollOff", (int)m_Transponder.m_DvbModulationPack.RollOff);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Modulation", (int)m_Transponder.m_DvbModulationPack.Modulation);

            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Freq", m_Transponder.m_Frequency);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "SymbolRate", m_Transponder.m_SymbolRate);
            m_IniFile.WriteBool(KEY_NAME_PARAMS, "IsVert", m_Transponder.m_IsVertPol);

            m_IniFile.WriteInt(KEY_NAME_PARAMS, "SatPosition", m_DiseqItem.m_AngularPositionX10);

            m_IniFile.WriteString(KEY_NAME_PARAMS, "LastRegionID", m_LastRegionID);

            m_IniFile.WriteInt(KEY_NAME_PARAMS, "LnbType", (int)m_DiseqItem.m_LnbType);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "LOF1", m_DiseqItem.m_LOF1);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "LOF2", m_DiseqItem.m_LOF2);
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Switch", m_DiseqItem.m_Switch);

            m_IniFile.WriteBool(KEY_NAME_PARAMS, "LnbPower", m_DiseqItem.m_Power);

            m_IniFile.WriteInt(KEY_NAME_PARAMS, "LastCalcPosition ", m_LastCalcPosition);

            // Writes zeros for the first switch when the array is empty, so Load then reads type 0
            // and port 0.
            if (m_DiseqItem.m_DiseqDevices.Length > 0)
            {
                m_IniFile.WriteInt(KEY_NAME_PARAMS, "DiseqSwitchType", (int)m_DiseqItem.m_DiseqDevices[0].m_Type);
                m_IniFile.WriteInt(KEY_NAME_PARAMS, "DiseqSwitchPort", m_DiseqItem.m_DiseqDevices[0].m_PortOrPosition);
            }
            else
            {
                m_IniFile.WriteInt(KEY_NAME_PARAMS, "DiseqSwitchType", 0);
                m_IniFile.WriteInt(KEY_NAME_PARAMS, "DiseqSwitchPort", 0);
            }

            // Rounded to the fourth decimal place, so a value loaded from here is saved unchanged.
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Latitide", (int)Math.Round(m_Latitide * 10000.0));
            m_IniFile.WriteInt(KEY_NAME_PARAMS, "Longitude", (int)Math.Round(m_Longitude * 10000.0));

            m_IniFile.WriteInt(KEY_NAME_OPTIONS, "SoundState", (int)m_SoundState);
            m_IniFile.WriteInt(KEY_NAME_OPTIONS, "IntervalMs", m_IntervalMs);
        }
    }
}
