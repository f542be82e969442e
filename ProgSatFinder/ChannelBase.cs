/*
 * Identifies which satellite position a scanned set of channels comes from by matching it against
 * a reference channel base. LoadBase fills m_Base from a .cdt file beside the DVB-S transponder
 * files, first refreshing that file from a zip archive when the archive is newer. It then sorts
 * the base by transponder and SID and records in m_BaseIndex where each transponder's run of
 * channels starts. GetSatPosition loads the base on first use, sorts a copy of the caller's list
 * the same way, and compares it only with transponder runs of equal length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ChFormat;
using BaseTypes;
using Ionic.Zip;

namespace ProgSatFinder
{
    class ChannelBase : IComparer<Channel>
    {
        public static ChannelBase _m = new ChannelBase();

        private List<Channel> m_Base = new List<Channel>();
        private List<int> m_BaseIndex = new List<int>();
        /// <summary>
        /// Orders by transponder ID, then by SID, so that all channels of one transponder form one
        /// run; both the grouping in LoadBase and the element-wise comparison depend on this order.
        /// </summary>
        public int Compare(Channel ch1, Channel ch2)
        {
            if (ch1.m_ID.m_TransponderID > ch2.m_ID.m_TransponderID) return 1;
            if (ch1.m_ID.m_TransponderID < ch2.m_ID.m_TransponderID) return -1;
            return ch1.m_ID.m_SID - ch2.m_ID.m_SID;
        }
        public int GetSatPosition(List<Channel> in_list)
        {
            // While the base is empty, LoadBase runs again on every call; if it still finds
            // nothing, the index stays empty, the loop does not run and the result is -1.
            if (m_Base.Count == 0) LoadBase();
            List<Channel> list = new List<Channel>();
            // The list is copied so that sorting does not reorder the caller's list.
            list.AddRange(in_list);
            Sort(list);
            for (int i = 0; i < m_BaseIndex.Count-1; i++)
            {
                // Run i spans m_BaseIndex[i] up to m_BaseIndex[i+1]; with index [0,2,5], a
                // 3-channel list is compared only with the run at 2..5. An empty list matches no
                // run.
                if (list.Count == m_BaseIndex[i + 1] - m_BaseIndex[i])
                {
                    if (CompareSubList(list, m_BaseIndex[i]))
                    {
                        // The first run that matches decides the position.
                        return m_Base[m_BaseIndex[i]].m_ID.Position;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Channels are paired by their sorted order, and SID, PCR PID and caption (ignoring case)
        /// must all agree.
        /// </summary>
        private bool CompareSubList(List<Channel> list, int start_index)
        {
            for (int i = 0; i < list.Count; i++)
            {
                Channel ch1 = list[i];
                Channel ch2 = m_Base[start_index + i];
                if (ch1.m_ID.m_SID != ch2.m_ID.m_SID) return false;
                if (ch1.m_PCR_PID != ch2.m_PCR_PID) return false;
                if (ch1.m_Caption.ToLower() != ch2.m_Caption.ToLower()) return false;
            }
            return true;
        }

        private bool LoadBase()
        {
            try
            {
                m_BaseIndex.Clear();
                string path = FinderTransponderList._m.GetTranspondersPath(ETunerTypes.DVB_S) + "base";
                string cdt_path = path + ".cdt";

                if (File.Exists(path + ".zip"))
                {
                    using (ZipFile zip = new ZipFile(path + ".zip"))
                    {
                        foreach (ZipEntry e in zip.Entries)
                        {
                            // Only the first zip entry is examined. It is extracted beside the
                            // base file when the .cdt file is missing or older than the entry.
                            if(!File.Exists(cdt_path) || (e.LastModified > File.GetLastWriteTime(cdt_path)))
                            {
                                string dir = Path.GetDirectoryName(path);
                                e.Extract(dir, ExtractExistingFileAction.OverwriteSilently);
                            }
                            break;
                        }
                    }
                }

                if (!File.Exists(cdt_path))
                {
                    return false;
                }
                bool bIsFromZip = false;
                m_Base = ChListFile.Load2(cdt_path, "CHANNEL_BASE_PASSWORD", ref bIsFromZip);
                if (m_Base == null) m_Base = new List<Channel>();
                if (m_Base.Count == 0) return false;
                for (int i = 0; i < m_Base.Count; i++)
                {
                    m_Base[i].m_ID.SetFromChannel(m_Base[i], 0, m_Base[i].m_ID.Position);
                }
                Sort(m_Base);
                int prev_tr_ID = 0;
                // Builds the run starts. For sorted transponder IDs 5,5,7,7,7 it adds 0 when 7
                // first appears, then after the loop adds the last start 2 and the end count 5,
                // giving [0,2,5].
                for (int i = 1; i < m_Base.Count; i++)
                {
                    if (m_Base[i].m_ID.m_TransponderID != m_Base[prev_tr_ID].m_ID.m_TransponderID)
                    {
                        m_BaseIndex.Add(prev_tr_ID);
                        prev_tr_ID = i;
                    }
                }
                m_BaseIndex.Add(prev_tr_ID);
                m_BaseIndex.Add(m_Base.Count);
            }
            catch
            {
            }
            // Exceptions are swallowed, so the result only tells whether m_Base holds any
            // channels.
            return m_Base.Count > 0;
        }
        private void Sort(List<Channel> list)
        {
            list.Sort(this);
        }
    }
}
