// Replacement for the outside library BaseTypes: the tuning values, channel and device ids that
// ProgSatFinder passes to the tuner engine. Only the members that the program calls.
using System;
using System.Collections.Generic;

namespace BaseTypes
{
    public enum ETunerTypes
    {
        UNKNOWN = 0,
        SAT = 1,
        SATELLITE = SAT,
        DVB_S = SAT,
        CABLE = 2,
        TERRESTRIAL = 3,
    }

    public enum EDiseqTypes
    {
        None = 0,
        DISEQ_NONE = None,
        DISEQC_1_0 = 1,
        DISEQC_1_1 = 2,
        SW_22KHZ = 3,
    }

    public enum ELnbTypes
    {
        Universal = 0,
        Circular = 1,
        CBand = 2,
        BandstackedCBand = 3,
    }

    /// <summary>
    /// In the order of the FEC combo items of the main window, which is filled by index.
    /// </summary>
    public enum EFecValues
    {
        FEC_Auto = 0,
        FEC_1_2,
        FEC_2_3,
        FEC_3_4,
        FEC_3_5,
        FEC_4_5,
        FEC_5_6,
        FEC_6_7,
        FEC_7_8,
        FEC_8_9,
        FEC_9_10,
    }

    public enum EModulationValues
    {
        QAM_AUTO = 0,
        QAM_16 = 1,
        QAM_32 = 2,
        QAM_64 = 3,
        QAM_128 = 4,
        QAM_256 = 5,
        /// <summary>DVB-S QPSK, the default modulation.</summary>
        QPSK_Auto = 20,
        PSK_8 = 21,
        QPSK_S2 = 22,
        APSK_16 = 23,
        APSK_32 = 24,
    }

    public enum EPilotValues
    {
        Off = 0,
        On = 1,
        Auto = 2,
    }

    public enum ERollOffValues
    {
        Auto = 0,
        RollOff_035 = 1,
        RollOff_025 = 2,
        RollOff_020 = 3,
    }

    /// <summary>
    /// Turns tuning values into the texts that the combos show, and back.
    /// </summary>
    public static class Values
    {
        static readonly Dictionary<EModulationValues, string> m_Modulations = new Dictionary<EModulationValues, string>
        {
            { EModulationValues.QAM_AUTO, "QAM Auto" },
            { EModulationValues.QAM_16, "16-QAM" },
            { EModulationValues.QAM_32, "32-QAM" },
            { EModulationValues.QAM_64, "64-QAM" },
            { EModulationValues.QAM_128, "128-QAM" },
            { EModulationValues.QAM_256, "256-QAM" },
            { EModulationValues.QPSK_Auto, "QPSK" },
            { EModulationValues.PSK_8, "8PSK" },
            { EModulationValues.QPSK_S2, "QPSK" },
            { EModulationValues.APSK_16, "16APSK" },
            { EModulationValues.APSK_32, "32APSK" },
        };

        static readonly string[] m_RollOffs = { "Auto", "0.35", "0.25", "0.20" };

        public static bool IsDvbS2(EModulationValues modulation)
        {
            return modulation == EModulationValues.PSK_8 || modulation == EModulationValues.QPSK_S2 ||
                modulation == EModulationValues.APSK_16 || modulation == EModulationValues.APSK_32;
        }

        /// <summary>
        /// With the delivery system, satellite modulations name it, e.g. "8PSK (DVB-S2)", so
        /// every value has its own text.
        /// </summary>
        public static string ModulationAsString(EModulationValues modulation, bool withDeliverySystem)
        {
            string name;
            if (!m_Modulations.TryGetValue(modulation, out name)) return modulation.ToString();
            if (withDeliverySystem && modulation >= EModulationValues.QPSK_Auto)
            {
                name += IsDvbS2(modulation) ? " (DVB-S2)" : " (DVB-S)";
            }
            return name;
        }

        static readonly string[] m_Pilots = { "No", "Yes", "Automatic" };

        public static string PilotAsString(EPilotValues pilot)
        {
            int i = (int)pilot;
            return (i >= 0 && i < m_Pilots.Length) ? m_Pilots[i] : pilot.ToString();
        }

        public static string RollOffAsString(ERollOffValues rollOff)
        {
            int i = (int)rollOff;
            return (i >= 0 && i < m_RollOffs.Length) ? m_RollOffs[i] : m_RollOffs[0];
        }

        /// <summary>
        /// An unknown text gives Auto.
        /// </summary>
        public static ERollOffValues RollOffFromString(string s)
        {
            int i = Array.IndexOf(m_RollOffs, s);
            return i < 0 ? ERollOffValues.Auto : (ERollOffValues)i;
        }
    }

    public struct DvbModulationPack
    {
        public EFecValues FEC;
        public EPilotValues Pilot;
        public ERollOffValues RollOff;
        public EModulationValues Modulation;
    }

    public class TransponderInfo
    {
        /// <summary>kHz, e.g. 10719000.</summary>
        public int m_Frequency;
        /// <summary>Symbols per second, e.g. 27500000; for terrestrial the bandwidth in Hz.</summary>
        public int m_SymbolRate;
        public bool m_IsVertPol;
        public DvbModulationPack m_DvbModulationPack;
    }

    public enum EChannelType
    {
        Video = 0,
        Radio = 1,
        Data = 2,
    }

    public class Channel
    {
        public ChannelID m_ID;
        /// <summary>kHz.</summary>
        public int m_Frequency;
        public bool m_IsVertPol;
        public ushort m_TransportStreamID;
        public ushort m_SID;
        public ushort m_PCR_PID;
        public EChannelType m_Type;
        public bool m_IsScrambled;
        public string m_Caption = "";

        /// <summary>
        /// 1..6: video free/scrambled, radio free/scrambled, data free/scrambled.
        /// </summary>
        public int GetImageIndex()
        {
            return 1 + (int)m_Type * 2 + (m_IsScrambled ? 1 : 0);
        }
    }

    public struct ChannelID
    {
        public ushort m_NetworkID;
        public ushort m_TransponderID;
        public ushort m_SID;
        /// <summary>Orbital position in tenths of a degree.</summary>
        public ushort Position;

        public void SetFromChannel(Channel channel, int networkID, int position)
        {
            m_NetworkID = (ushort)networkID;
            m_TransponderID = channel.m_TransportStreamID;
            m_SID = channel.m_SID;
            Position = (ushort)position;
        }
    }

    public struct DeviceID
    {
        public string m_DllNameID;
        public ushort m_SubID;
        public bool m_bNetwork;

        public bool IsNetDevice { get { return m_bNetwork; } }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(m_DllNameID);
        }

        public static DeviceID Empty()
        {
            return new DeviceID();
        }
    }
}
