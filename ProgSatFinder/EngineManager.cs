/*
 * Starts and stops the DVB engine and lets it run callbacks on the UI thread by marshalling them
 * through the main form. Preinit passes paths and the log level, and StartEngine stores the form
 * and starts the engine with this object as its sync controller. StartDevice opens the single
 * tuner chosen in MyOptions, and GetNotNetworkDevices lists the local devices to choose that tuner
 * from.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseEngine;
using BaseSourceFilters;
using BaseTypes;
using ProgDvbEngine;

namespace ProgSatFinder
{
    class EngineManager: ISyncController
    {
        public static EngineManager _m = new EngineManager();
        /// <summary>
        /// This field is set only in StartEngine and the ISyncController methods use it, so they
        /// work only after that call.
        /// </summary>
        private Form _MainForm;

        #region ISyncController Members

        /// <summary>
        /// BeginInvoke queues the call without waiting, while both Invoke variants block until the
        /// UI thread has run it; the second also returns the result.
        /// </summary>
        public void SyncController_BeginInvoke(Delegate method, object[] args)
        {
            _MainForm.BeginInvoke(method, args);
        }

        public void SyncController_Invoke(Delegate method, object[] args)
        {
            _MainForm.Invoke(method, args);
        }

        public object SyncController_Invoke2(Delegate method, object[] args)
        {
            return _MainForm.Invoke(method, args);
        }

        #endregion

        public void Preinit()
        {
            Engine.Preinitialization(new CPreinitialization()
            {
                m_bCheckLastGoodExit = false,
                m_bNoGraphMode = true,
                m_ConfigPath2 = GlobalResources.GetMyRootPath(),
                m_ConfigFileName = GlobalResources.GetConfigName(),
                m_LogsPath = GlobalResources.GetMyRootPath() + "Logs",
                m_LogLevel = MyOptions.GetLogLevel()
            });
        }
        /// <summary>
        /// Forces a tuner lock and a DiSEqC command on every channel change, so switching dish
        /// settings always takes effect; options are only saved when either was off.
        /// </summary>
        public void StartEngine(Form mainForm)
        {
            _MainForm = mainForm;
            COptions options = COptions.Get();
            if(!options.m_bLockTunerEveryChannelChange || !options.m_bSendDiseqCommandEveryLock)
            {
                options.m_bLockTunerEveryChannelChange = true;
                options.m_bSendDiseqCommandEveryLock = true;
                options.Set();
            }
            // Passing this makes the engine route its cross-thread calls through the
            // ISyncController methods above.
            Engine.Start2(mainForm.Handle, this, false);
        }
        public void StartDevice()
        {
            List<BaseEngine.DeviceInfo.DevDllNameID> list = new List<BaseEngine.DeviceInfo.DevDllNameID>();
            BaseEngine.DeviceInfo.DevDllNameID ddn = new BaseEngine.DeviceInfo.DevDllNameID();
            ddn.DllNameID = MyOptions._m.m_DeviceDllID;
            ddn.SubID = MyOptions._m.m_DeviceSubID;
            list.Add(ddn);
            Engine.StartDevices(list);                                              // start tuner
        }
        public List<BaseEngine.DeviceInfo.DeviceInfo> GetNotNetworkDevices()
        {
            List<BaseEngine.DeviceInfo.DeviceInfo> list = new List<BaseEngine.DeviceInfo.DeviceInfo>();
            DeviceFunctions.GetList(list, true);
            for (int i = 0; i < list.Count;i++ )
            {
                if (list[i].m_ID.m_ID.IsNetDevice)
                {
                    // Decrementing i after a removal makes sure the element that moved into
                    // position i is not skipped.
                    list.RemoveAt(i--);
                }
            }
            return list;
        }

        public void StopEngine()
        {
            Engine.Stop();
            Engine.Finalization();
        }
    }
}
