// Replacement for the outside library BaseEngine: the parameter types that ProgSatFinder hands to
// the tuner engine. Only the members that the program calls.
using BaseTypes;

namespace BaseEngine
{
    public class CPreinitialization
    {
        public bool m_bCheckLastGoodExit;
        public bool m_bNoGraphMode;
        public string m_ConfigPath2;
        public string m_ConfigFileName;
        public string m_LogsPath;
        public int m_LogLevel;
    }

    /// <summary>
    /// How the dish is reached: the device, the satellite, the LNB and the DiSEqC devices.
    /// </summary>
    public class ProviderParams
    {
        public struct DiseqDevice
        {
            public EDiseqTypes m_Type;
            public int m_PortOrPosition;
        }

        public DeviceID m_DeviceID;
        public ETunerTypes m_TunerType;
        /// <summary>Tenths of a degree; above 1800 is west.</summary>
        public ushort m_AngularPositionX10;
        public ELnbTypes m_LnbType;
        /// <summary>kHz.</summary>
        public int m_LOF1;
        public int m_LOF2;
        public int m_Switch;
        public bool m_Power;
        public DiseqDevice[] m_DiseqDevices;
    }

    /// <summary>
    /// A device id with its tuner type.
    /// </summary>
    public struct DeviceIDWT
    {
        public DeviceID m_ID;
        public ETunerTypes m_TunerType;

        public ushort SubID { get { return m_ID.m_SubID; } }

        public static DeviceIDWT Empty()
        {
            return new DeviceIDWT();
        }
    }

    /// <summary>
    /// A value below zero means that the device does not report it.
    /// </summary>
    public class SignalInfo
    {
        public int m_LevelOrBufferingPercent;
        public int m_QualityOrMinus;
        public int m_bSignalPresentOrMinus;
        public int m_bSignalLockedOrMinus;

        /// <summary>
        /// The level, or the quality where the device reports no level.
        /// </summary>
        public int LevelOrQuality
        {
            get { return m_LevelOrBufferingPercent >= 0 ? m_LevelOrBufferingPercent : m_QualityOrMinus; }
        }
    }
}

namespace BaseEngine.DeviceInfo
{
    public struct DevDllNameID
    {
        public string DllNameID;
        public ushort SubID;
    }

    public enum EState
    {
        enMissing = 0,
        enPresent = 1,
        enUse = 2,
    }

    public class DeviceInfo
    {
        public DeviceIDWT m_ID;
        public DevDllNameID m_DllNameID;
        public EState m_State;
        public string m_Name2;
        /// <summary>major * 100 + minor.</summary>
        public int m_Version;
    }
}
