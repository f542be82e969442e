/*
 * Tunes two channels at once and starts a recording on each as soon as its graph is rendered.
 * DemoSetChannelAndRecord stops any recordings from a previous call, tunes both channels with the
 * DiSEqC settings from MyOptions and keeps the returned graphs. OnStartOfChannel, subscribed once
 * in Init, then starts recording for whichever stored graph the engine reports.
 */
using System;
using System.Collections.Generic;
using BaseEngine;
using BaseTypes;
using ProgDvbEngine;

namespace ProgSatFinder
{
    class Demo
    {
        static CGraph _RecordGraph1 = null; 
        static CGraph _RecordGraph2 = null; 
        static RecordProcessID _RecordProcessID1 = null; 
        static RecordProcessID _RecordProcessID2 = null;
        /// <summary>
        /// Guards Init so that the engine handlers are subscribed only once.
        /// </summary>
        private static bool _isFistTime = true;

        private static void Init()
        {
            _isFistTime = false;
            ProgDvbEngine.Record.API.SetCurrentDirectory("d:\\temp");
            Engine.OnAfterRenderInit += OnStartOfChannel;
            EPGStreamManager.SetCallbackFunc(OnEpgRecordUpdate);
        }

        private static void OnEpgRecordUpdate(NewEpgEventParams id, EpgEvent ev)
        {
        }

        private static void OnStartOfChannel(CGraph graph)
        {

            ERecordResult error = default(ERecordResult);
            // Graphs other than the two stored ones are ignored, and the error value filled by
            // StartRecord is not read.
            if (graph.IsSame(_RecordGraph1))
            {
                _RecordProcessID1 = _RecordGraph1.StartRecord("", ref error);
            }
            else if (graph.IsSame(_RecordGraph2))
            {
                _RecordProcessID2 = _RecordGraph2.StartRecord("", ref error);
            }
        }
        public static void DemoSetChannelAndRecord(Channel ch1, Channel ch2)
        {
            if (_isFistTime) Init();
            // Previous recordings are stopped before the stored graphs are replaced, so their
            // process IDs are not dropped while they are still running.
            if (_RecordProcessID1 != null)
            {
                _RecordProcessID1.Stop();
                _RecordProcessID1 = null;
            }
            if (_RecordProcessID2 != null)
            {
                _RecordProcessID2.Stop();
                _RecordProcessID2 = null;
            }
            List<ProviderParams> diseq_change_list = new List<ProviderParams>();
            diseq_change_list.Add(MyOptions._m.m_DiseqItem);  
            _RecordGraph1 = Engine.SetChildChannel(ch1, diseq_change_list, ESetChildChannelMode.SetChildChannel_ANYWAYS, DateTime.MinValue);  // and then tune it
            _RecordGraph2 = Engine.SetChildChannel(ch2, diseq_change_list, ESetChildChannelMode.SetChildChannel_ANYWAYS, DateTime.MinValue);  // and then tune it
        }
    }
}
