// STAND-IN for the tuner engine (namespace ProgDvbEngine): no tuner is driven. It has a fixed list
// of devices, and what the dish receives comes from two files a tester edits in the program folder:
//   Dish.cdt   - a ChFormat channel file: the channels the dish receives;
//   Signal.ini - [Signal] Level=0..100, Quality=0..100: the signal of a received transponder.
// With logs on, every command is appended as one line to engine.log in the logs folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseEngine;
using BaseEngine.DeviceInfo;
using BaseSourceFilters;
using BaseTypes;
using ChFormat;
using IniFiles;

namespace ProgDvbEngine
{
    public enum EDiseq12PositionerCmd
    {
        Halt,
        LimitSet_Off,
        LimitSet_East,
        LimitSet_West,
        Drive_East,
        Drive_West,
        Store,
        GoTo,
        GoUsals,
    }

    public enum ESetChildChannelMode
    {
        SetChildChannel_ANYWAYS,
    }

    public enum ERecordResult
    {
        OK,
        Error,
    }

    public static class Engine
    {
        public delegate void CScannerEvent(bool is_signal_locked);
        public delegate void CGraphEvent(CGraph graph);

        public static CScannerEvent OnAfterScanTransponder;
        public static CGraphEvent OnAfterRenderInit;

        internal static CPreinitialization m_Preinit;
        internal static ISyncController m_Sync;
        /// <summary>The transponder tuned on the device in use; null when none.</summary>
        internal static TransponderInfo m_Transponder;

        public static void Preinitialization(CPreinitialization preinit)
        {
            m_Preinit = preinit;
        }

        public static void Start2(IntPtr mainWindow, ISyncController syncController, bool flag)
        {
            m_Sync = syncController;
        }

        /// <summary>The named devices go in use, the others out of use; one not found is an error.</summary>
        public static void StartDevices(List<DevDllNameID> devices)
        {
            Log("StartDevices {0}", devices);
            m_Transponder = null;
            foreach (DeviceInfo d in DeviceFunctions.m_Devices)
            {
                if (d.m_State != EState.enMissing) d.m_State = devices.Contains(d.m_DllNameID) ? EState.enUse : EState.enPresent;
            }
            foreach (DevDllNameID n in devices)
            {
                if (!DeviceFunctions.m_Devices.Any(d => d.m_State == EState.enUse && d.m_DllNameID.Equals(n)))
                    Debug.m_LastError = string.Format("Device \"{0}\" (sub id {1}) is not found.", n.DllNameID, n.SubID);
            }
        }

        public static void SetTransponder2(TransponderInfo transponder, ProviderParams diseq, List<ProviderParams> diseqChangeList)
        {
            Log("SetTransponder2 {0} {1}", transponder, diseq);
            m_Transponder = transponder;
        }

        /// <summary>Dish.cdt's channels on the tuned transponder (within 3 MHz; on a satellite tuner
        /// also its polarisation), as the device in use receives them.</summary>
        internal static List<Channel> Received()
        {
            DeviceInfo d = DeviceFunctions.Find(DeviceID.Empty());
            string path = Path.Combine(m_Preinit.m_ConfigPath2, "Dish.cdt");
            bool isFromZip = false;
            if (d == null || m_Transponder == null || !File.Exists(path)) return new List<Channel>();
            return ChListFile.Load2(path, null, ref isFromZip).FindAll(c =>
                Math.Abs(c.m_Frequency - m_Transponder.m_Frequency) <= 3000 &&
                (d.m_ID.m_TunerType != ETunerTypes.SAT || c.m_IsVertPol == m_Transponder.m_IsVertPol));
        }

        /// <summary>OnAfterRenderInit is raised on the UI thread, after this call returns.</summary>
        public static CGraph SetChildChannel(Channel channel, List<ProviderParams> diseqChangeList, ESetChildChannelMode mode, DateTime time)
        {
            Log("SetChildChannel {0} {1} {2} {3}", channel, diseqChangeList, mode, time);
            CGraph graph = new CGraph() { m_Channel = channel };
            if (OnAfterRenderInit != null) m_Sync.SyncController_BeginInvoke(OnAfterRenderInit, new object[] { graph });
            return graph;
        }

        public static void Stop()
        {
            Log("Stop");
            m_Transponder = null;
            foreach (DeviceInfo d in DeviceFunctions.m_Devices.Where(d => d.m_State == EState.enUse))
            {
                d.m_State = EState.enPresent;
            }
        }

        public static void Finalization()
        {
            m_Sync = null;
            m_Preinit = null;
        }

        /// <summary>One line in engine.log when logs are on; the arguments dumped field by field.</summary>
        internal static void Log(string format, params object[] args)
        {
            if (m_Preinit == null || m_Preinit.m_LogLevel <= 0) return;
            Directory.CreateDirectory(m_Preinit.m_LogsPath);
            File.AppendAllText(Path.Combine(m_Preinit.m_LogsPath, "engine.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") +
                string.Format(format, args.Select(Dump).ToArray()) + Environment.NewLine);
        }

        static string Dump(object o)
        {
            if (o == null) return "null";
            if (o is string) return "\"" + o + "\"";
            if (o is DateTime || o is Enum || o.GetType().IsPrimitive) return Convert.ToString(o, CultureInfo.InvariantCulture);
            if (o is System.Collections.IEnumerable) return "[" + string.Join(" ", ((System.Collections.IEnumerable)o).Cast<object>().Select(Dump)) + "]";
            return o.GetType().Name + "{" + string.Join(" ", o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Select(f => f.Name + "=" + Dump(f.GetValue(o)))) + "}";
        }
    }

    public static class DeviceFunctions
    {
        public class CUsalsSettings
        {
            public bool m_bEnabled;
            public double m_Longitude;
            public double m_Latitude;
        }

        internal static readonly List<DeviceInfo> m_Devices = new List<DeviceInfo>()
        {
            NewDevice("bda", 0, ETunerTypes.SAT, "DVB-S tuner", EState.enPresent, 102, false),
            NewDevice("bda", 1, ETunerTypes.CABLE, "DVB-C tuner", EState.enPresent, 205, false),
            NewDevice("bda", 2, ETunerTypes.TERRESTRIAL, "DVB-T tuner", EState.enPresent, 310, false),
            NewDevice("bda", 3, ETunerTypes.SAT, "DVB-S tuner (unplugged)", EState.enMissing, 101, false),
            NewDevice("net", 0, ETunerTypes.SAT, "Network tuner", EState.enPresent, 400, true),
        };

        static DeviceInfo NewDevice(string dll, ushort subID, ETunerTypes type, string name, EState state, int version, bool network)
        {
            DeviceInfo d = new DeviceInfo() { m_State = state, m_Name2 = name, m_Version = version };
            d.m_ID.m_ID = new DeviceID() { m_DllNameID = dll, m_SubID = subID, m_bNetwork = network };
            d.m_ID.m_TunerType = type;
            d.m_DllNameID = new DevDllNameID() { DllNameID = dll, SubID = subID };
            return d;
        }

        /// <summary>An empty id stands for the device in use.</summary>
        internal static DeviceInfo Find(DeviceID device)
        {
            return m_Devices.FirstOrDefault(d => device.IsEmpty() ? d.m_State == EState.enUse : d.m_ID.m_ID.Equals(device));
        }

        /// <summary>Copies: what each device is at this call.</summary>
        public static void GetList(List<DeviceInfo> list, bool onlyInUse)
        {
            list.Clear();
            list.AddRange(m_Devices.Where(d => !onlyInUse || d.m_State == EState.enUse).Select(d => new DeviceInfo()
                { m_ID = d.m_ID, m_DllNameID = d.m_DllNameID, m_State = d.m_State, m_Name2 = d.m_Name2, m_Version = d.m_Version }));
        }

        public static void ShowDialog(DeviceID device, IntPtr owner)
        {
            DeviceInfo d = Find(device);
            MessageBox.Show(Control.FromHandle(owner), string.Format("Name: {0}\nModule: {1}\nVersion: {2}.{3:00}",
                d.m_Name2, d.m_DllNameID.DllNameID, d.m_Version / 100, d.m_Version % 100), d.m_Name2);
        }

        /// <summary>
        /// Present and locked with Signal.ini's level and quality (read on each call) when the
        /// device is in use and Dish.cdt has channels on its transponder; otherwise no signal.
        /// </summary>
        public static SignalInfo GetSignalState(DeviceID device)
        {
            SignalInfo s = new SignalInfo();
            DeviceInfo d = Find(device);
            if (d != null && d.m_State == EState.enUse && Engine.Received().Count > 0)
            {
                CIniFile ini = new CIniFile(Path.Combine(Engine.m_Preinit.m_ConfigPath2, "Signal.ini"));
                s.m_LevelOrBufferingPercent = ini.ReadInt("Signal", "Level", 0);
                s.m_QualityOrMinus = ini.ReadInt("Signal", "Quality", 0);
                s.m_bSignalPresentOrMinus = 1;
                s.m_bSignalLockedOrMinus = 1;
            }
            return s;
        }

        public static void Diseq_DoCommand(DeviceID device, EDiseq12PositionerCmd cmd, int value)
        {
            Engine.Log("Diseq_DoCommand {0} {1} {2}", device, cmd, value);
        }

        public static void Positioner_SetUsalsSettings(CUsalsSettings settings)
        {
            Engine.Log("Positioner_SetUsalsSettings {0}", settings);
        }
    }

    public class DeliverySystemInfo
    {
        public int m_SatPosition;
    }

    public class CScanner
    {
        ProviderParams m_Params;
        List<Channel> m_Channels = new List<Channel>();
        List<DeliverySystemInfo> m_DeliverySystems = new List<DeliverySystemInfo>();
        volatile bool m_bTerminated;

        public CScanner(bool a, bool b, bool c, bool d)
        {
        }

        public static void StopProccessesBeforScanner(DeviceID device)
        {
        }

        public void CreateEnvironment(ProviderParams diseq)
        {
            m_Params = diseq;
        }

        /// <summary>Tunes, then about 1 s later raises OnAfterScanTransponder on the UI thread.</summary>
        public void ScanTrasponder(TransponderInfo transponder)
        {
            Engine.Log("ScanTrasponder {0} {1}", transponder, m_Params);
            Engine.m_Transponder = transponder;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Thread.Sleep(1000);
                List<Channel> channels = Engine.Received();
                // The positions are taken now: the caller changes the channels' ids.
                m_DeliverySystems = channels.Select(c => (int)c.m_ID.Position).Distinct()
                    .Select(p => new DeliverySystemInfo() { m_SatPosition = p }).ToList();
                m_Channels = channels;
                Engine.CScannerEvent handler = Engine.OnAfterScanTransponder;
                if (!m_bTerminated && handler != null) Engine.m_Sync.SyncController_BeginInvoke(handler, new object[] { channels.Count > 0 });
            });
        }

        public void GetChannelsAfterScan(List<Channel> list, bool a, ref bool b)
        {
            list.AddRange(m_Channels);
        }

        public List<DeliverySystemInfo> GetDeliverySystemInfoList()
        {
            return m_DeliverySystems;
        }

        public void Terminate()
        {
            m_bTerminated = true;
        }

        public void DestroyEnvironment()
        {
            m_Params = null;
        }
    }

    /// <summary>Kept in the [Engine] section of the program's settings file, keys = field names.</summary>
    public class COptions
    {
        public bool m_bLockTunerEveryChannelChange;
        public bool m_bSendDiseqCommandEveryLock;
        public bool m_bRefreshChannelForNotNetworkChannel;

        public static COptions Get()
        {
            COptions o = new COptions();
            CIniFile ini = new CIniFile(Engine.m_Preinit.m_ConfigFileName);
            foreach (FieldInfo f in typeof(COptions).GetFields()) f.SetValue(o, ini.ReadBool("Engine", f.Name, false));
            return o;
        }

        public void Set()
        {
            CIniFile ini = new CIniFile(Engine.m_Preinit.m_ConfigFileName);
            foreach (FieldInfo f in typeof(COptions).GetFields()) ini.WriteBool("Engine", f.Name, (bool)f.GetValue(this));
        }
    }

    public static class Debug
    {
        internal static string m_LastError;

        /// <summary>The last error, once; null when there is none.</summary>
        public static string GetLastErrorText()
        {
            string s = m_LastError;
            m_LastError = null;
            return s;
        }
    }

    public class RecordProcessID
    {
        internal CGraph m_Graph;

        public void Stop()
        {
            Engine.Log("StopRecord {0}", m_Graph.m_Channel);
        }
    }

    public class CGraph
    {
        internal Channel m_Channel;

        public bool IsSame(CGraph other)
        {
            return ReferenceEquals(this, other);
        }

        public RecordProcessID StartRecord(string path, ref ERecordResult result)
        {
            Engine.Log("StartRecord {0} {1} {2}", Record.API.m_Directory, path, m_Channel);
            result = ERecordResult.OK;
            return new RecordProcessID() { m_Graph = this };
        }
    }

    public class NewEpgEventParams
    {
    }

    public class EpgEvent
    {
    }

    public static class EPGStreamManager
    {
        public delegate void EpgCallback(NewEpgEventParams id, EpgEvent ev);

        internal static EpgCallback m_Callback;

        public static void SetCallbackFunc(EpgCallback callback)
        {
            m_Callback = callback;
        }
    }
}

namespace ProgDvbEngine.Record
{
    public static class API
    {
        internal static string m_Directory;

        public static void SetCurrentDirectory(string path)
        {
            m_Directory = path;
        }
    }
}
