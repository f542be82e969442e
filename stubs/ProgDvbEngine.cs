// STAND-IN for the tuner engine (namespace ProgDvbEngine). SKELETON: to be filled.
using System;
using System.Collections.Generic;
using BaseEngine;
using BaseEngine.DeviceInfo;
using BaseSourceFilters;
using BaseTypes;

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

        public static void Preinitialization(CPreinitialization preinit) { throw new NotImplementedException(); }
        public static void Start2(IntPtr mainWindow, ISyncController syncController, bool flag) { throw new NotImplementedException(); }
        public static void StartDevices(List<DevDllNameID> devices) { throw new NotImplementedException(); }
        public static void SetTransponder2(TransponderInfo transponder, ProviderParams diseq, List<ProviderParams> diseqChangeList) { throw new NotImplementedException(); }
        public static CGraph SetChildChannel(Channel channel, List<ProviderParams> diseqChangeList, ESetChildChannelMode mode, DateTime time) { throw new NotImplementedException(); }
        public static void Stop() { throw new NotImplementedException(); }
        public static void Finalization() { throw new NotImplementedException(); }
    }

    public static class DeviceFunctions
    {
        public class CUsalsSettings
        {
            public bool m_bEnabled;
            public double m_Longitude;
            public double m_Latitude;
        }

        public static void GetList(List<DeviceInfo> list, bool onlyInUse) { throw new NotImplementedException(); }
        public static void ShowDialog(DeviceID device, IntPtr owner) { throw new NotImplementedException(); }
        public static SignalInfo GetSignalState(DeviceID device) { throw new NotImplementedException(); }
        public static void Diseq_DoCommand(DeviceID device, EDiseq12PositionerCmd cmd, int value) { throw new NotImplementedException(); }
        public static void Positioner_SetUsalsSettings(CUsalsSettings settings) { throw new NotImplementedException(); }
    }

    public class DeliverySystemInfo
    {
        public int m_SatPosition;
    }

    public class CScanner
    {
        public CScanner(bool a, bool b, bool c, bool d) { throw new NotImplementedException(); }
        public static void StopProccessesBeforScanner(DeviceID device) { throw new NotImplementedException(); }
        public void CreateEnvironment(ProviderParams diseq) { throw new NotImplementedException(); }
        public void ScanTrasponder(TransponderInfo transponder) { throw new NotImplementedException(); }
        public void GetChannelsAfterScan(List<Channel> list, bool a, ref bool b) { throw new NotImplementedException(); }
        public List<DeliverySystemInfo> GetDeliverySystemInfoList() { throw new NotImplementedException(); }
        public void Terminate() { throw new NotImplementedException(); }
        public void DestroyEnvironment() { throw new NotImplementedException(); }
    }

    public class COptions
    {
        public bool m_bLockTunerEveryChannelChange;
        public bool m_bSendDiseqCommandEveryLock;
        public bool m_bRefreshChannelForNotNetworkChannel;

        public static COptions Get() { throw new NotImplementedException(); }
        public void Set() { throw new NotImplementedException(); }
    }

    public static class Debug
    {
        public static string GetLastErrorText() { throw new NotImplementedException(); }
    }

    public class RecordProcessID
    {
        public void Stop() { throw new NotImplementedException(); }
    }

    public class CGraph
    {
        public bool IsSame(CGraph other) { throw new NotImplementedException(); }
        public RecordProcessID StartRecord(string path, ref ERecordResult result) { throw new NotImplementedException(); }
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

        public static void SetCallbackFunc(EpgCallback callback) { throw new NotImplementedException(); }
    }
}

namespace ProgDvbEngine.Record
{
    public static class API
    {
        public static void SetCurrentDirectory(string path) { throw new NotImplementedException(); }
    }
}
