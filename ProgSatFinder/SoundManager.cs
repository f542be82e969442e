/*
 * Plays signal feedback sounds on a lowest-priority background thread while three buttons show the
 * active mode. InitManager must run first: it creates the single instance, sets Mute and starts
 * the thread, and SetState, GetState and DoneManager all go through that instance. Each loop round
 * reads the level or quality value from MyOptions, turns it into a wav path for the current state
 * and plays it synchronously. The loop ends once DoneManager sets the termination event.
 */
using System;
using System.Linq;
using System.Threading;
using System.Media;
using static ProgSatFinder.GlobalResources;
using System.IO;
using System.Windows.Forms;

namespace ProgSatFinder
{
    class SoundManager
    {
        static SoundManager _m;
        ManualResetEvent m_evTermitate = new ManualResetEvent(false);

        public enum EState
        {
            Unknow,
            Mute,
            Tone,
            Voice
        }

        private EState m_State;

        private Button m_MuteButton;
        private Button m_ToneButton;
        private Button m_VoiceButton;

        public static void InitManager(Button mute, Button tone, Button voice)
        {
            _m = new SoundManager();
            _m.Init(mute, tone, voice);
        }

        public static void DoneManager()
        {
            _m.StopThread();
        }

        public static void SetState(EState st)
        {
            _m.SetState_(st);
        }

        public static EState GetState()
        {
            return _m.m_State;
        }

        void Init(Button mute, Button tone, Button voice)
        {
            m_MuteButton = mute;
            m_VoiceButton = voice;
            m_ToneButton = tone;

            // m_State starts as Unknow, so this first call passes the equality check in SetState_
            // and sets all three button images.
            SetState(EState.Mute);

            StartThread();
        }

        void SetState_(EState st)
        {
            if (m_State == st)
            {
                return;
            }

            m_State = st;

            m_MuteButton.Image = (m_State == EState.Mute) ? Properties.Resources.mute_enabled : Properties.Resources.mute_disabled;
            m_ToneButton.Image = (m_State == EState.Tone) ? Properties.Resources.tone_enabled : Properties.Resources.tone_disabled;
            m_VoiceButton.Image = (m_State == EState.Voice) ? Properties.Resources.microphone_enabled : Properties.Resources.microphone_disabled;
        }


        #region Thread
        public bool IsAlive()
        {
            return (m_hThread != null && m_hThread.IsAlive);
        }

        Thread m_hThread = null;

        private bool IsTerminated()
        {
            // A zero timeout only polls the event, so the loop never blocks here.
            return m_evTermitate.WaitOne(TimeSpan.FromMilliseconds(0), false);
        }

        private bool StartThread()
        {
            // Reset so an event left set by an earlier stop does not end the new thread at once.
            m_evTermitate.Reset();
            m_hThread = new Thread(new ThreadStart(ThreadProc));
            m_hThread.Priority = ThreadPriority.Lowest;
            m_hThread.Name = "SoundManager";
            m_hThread.Start();
            return true;
        }

        /// <summary>
        /// Waits at most ten seconds for the thread to finish its current sound and leave the loop;
        /// any failure is ignored.
        /// </summary>
        private void StopThread()
        {
            if (m_hThread == null)
            {
                return;
            }

            if (!m_hThread.IsAlive)
            {
                return;
            }

            try
            {
                m_evTermitate.Set();

                if (m_hThread.IsAlive)
                {
                    m_hThread.Join(TimeSpan.FromSeconds(10));
                }
            }
            catch
            {    
            }
        }

        private void ThreadProc()
        {
            while (!IsTerminated())
            {
                string path = "";
                int num = MyOptions._m.m_IsLevelMain ? MyOptions._m.m_SignalState.LevelOrQuality : MyOptions._m.m_SignalState.m_QualityOrMinus ;

                switch (m_State)
                {
                    case EState.Tone:
                        // Buckets the value to tens and clamps it to 0..90, so 57 plays 50-60.wav
                        // and 100 plays 90-100.wav. A value of -5 becomes 0 because integer
                        // division truncates toward zero, so it plays 0-10.wav.
                        num = (num / 10) * 10;
                        if (num > 90)
                        {
                            num = 90;
                        }
                        if (num < 0)
                        {
                            num = 0;
                        }
                        path = string.Format(@"{0}Sound\Tones\{1}-{2}.wav", GlobalResources.GetMyRootPath(), num, num+10);
                        break;

                    case EState.Voice:
                        // Uses the unbucketed value under a folder named by the thread culture, so
                        // 57 plays 57.wav, falling back to en-en when that file is missing.
                        string c_n = Thread.CurrentThread.CurrentCulture.Name;
                        path = string.Format(@"{0}Sound\Voice\{1}\{2}.wav", GlobalResources.GetMyRootPath(), c_n, num);
                        if (!File.Exists(path))
                        { // default case
                            path = string.Format(@"{0}Sound\Voice\en-en\{1}.wav", GlobalResources.GetMyRootPath(), num);
                        }
                        break;

                    case EState.Mute:
                        break;
                }

                // Mute and Unknow leave the path empty, so nothing plays; a file that fails to
                // load or play is skipped this round.
                if (!string.IsNullOrEmpty(path))
                {
                    try
                    {
                        using (SoundPlayer p = new SoundPlayer(path))
                        {
                            p.PlaySync();
                        }
                    }
                    catch
                    {
                    }
                }
                
                // PlaySync blocks until the sound ends, so tones repeat back to back. Other states
                // wait up to a second on the termination event, which also ends early when set.
                if (m_State != EState.Tone)
                {
                    m_evTermitate.WaitOne(TimeSpan.FromSeconds(1), false);
                }
            }
        }
        #endregion
    }
}
