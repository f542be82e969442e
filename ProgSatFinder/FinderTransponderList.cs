/*
 * Builds WinForms combo-box pick lists of satellites, transponders, symbol rates, regions and
 * cities from the transponder list entries loaded once for one tuner type, and maps chosen
 * captions back to data. m_Caption2Index is shared state: GetSatelliteList keys it by display
 * caption, while GetCountryList2 rekeys it by entry ID. So GetSatellitePosition(string) and
 * GetTranspondersAndSr only find a caption when GetSatelliteList ran after the last
 * GetCountryList2. GetTransponder reads the map filled by the latest GetTranspondersAndSr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BaseTypes;
using static ProgSatFinder.GlobalResources;
using System.Windows.Forms;
using ProgDvbNet.bc;

namespace ProgSatFinder
{
    class FinderTransponderList : TransponderList
    {
        public static FinderTransponderList _m;
        private Hashtable m_Caption2Index = new Hashtable();
        private ETunerTypes m_TunerType;

        private List<ListInfo> m_PositionList = new List<ListInfo>();
        /// <summary>
        /// Transponder caption to TransponderInfo for the satellite last loaded by
        /// GetTranspondersAndSr; it is cleared at the start of each call.
        /// </summary>
        private Hashtable m_TrCaption2Transponder = new Hashtable();

        public FinderTransponderList(ETunerTypes tuner)
        {
            m_TunerType = tuner;
            LoadTranspondersListInfoLists(tuner, m_PositionList);
        }

        protected override string GetRootPath()
        {
            return GlobalResources.GetMyRootPath();
        }

        protected override int SafeToInt(string s)
        {
            return GlobalResources.SafeToInt(s);
        }

        int GetSatellitePosition(ListInfo li)
        {
            return GlobalResources.SafeToInt(li.m_ID);
        }

        /// <summary>
        /// Treats the position as tenths of a degree east and folds values above 1800 to the west.
        /// For example, 192 gives " 19.2° E : caption", and 3550 becomes 3600-3550 = 50, giving "
        /// 5.0° W : caption".
        /// </summary>
        string GetSatelliteName(ListInfo li)
        {
            int pos = GetSatellitePosition(li);
            int mod_pos = pos > 1800 ? (3600 - pos) : pos;
            return string.Format("{0,3}.{1}° {2} : {3}", (mod_pos/10), mod_pos%10, (pos > 1800) ? "W" : "E", li.Caption);
        }

        /// <summary>
        /// Lists each satellite entry under its GetSatelliteName caption and selects the one at
        /// position, or the first item when none match. Non-satellite tuners leave the box and map
        /// empty. Captions must be unique, since Hashtable.Add throws on a duplicate key.
        /// </summary>
        public void GetSatelliteList(ComboBox cb, int position)
        {
            m_Caption2Index.Clear();
            cb.Items.Clear();

            if (m_TunerType != ETunerTypes.SAT)
            {
                return ;
            }

            int sel_item = 0;
            for (int li = 0; li < m_PositionList.Count; li++)
            {
                if (GetSatellitePosition(m_PositionList[li]) == position)
                {
                    sel_item = cb.Items.Count;
                }

                string c_name = GetSatelliteName(m_PositionList[li]);
                cb.Items.Add(c_name);
                m_Caption2Index.Add(c_name, li);
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = sel_item;
            }
        }

        /// <summary>
        /// Returns the parsed position of the entry shown under sat_caption, or 0 for a caption not
        /// in the current map.
        /// </summary>
        public ushort GetSatellitePosition(string sat_caption)
        {
            if (!m_Caption2Index.ContainsKey(sat_caption))
            {
                return 0;
            }

            return (ushort)(GlobalResources.SafeToInt(m_PositionList[(int)m_Caption2Index[sat_caption]].m_ID));
        }

        /// <summary>
        /// Fills cb with the transponders of the satellite picked by caption and cb_sr with their
        /// distinct symbol rates. A repeated caption is skipped, so the first transponder keeps the
        /// slot. The selection is the last transponder matching both frequency and polarization,
        /// else the first.
        /// </summary>
        public void  GetTranspondersAndSr(ComboBox cb, string sat_caption, int current_freq, bool is_vert, ComboBox cb_sr)
        {
            cb.Items.Clear();
            cb_sr.Items.Clear();
            m_TrCaption2Transponder.Clear();

            if (!m_Caption2Index.ContainsKey(sat_caption))
            {
                return;
            }

            DeviceID did = new DeviceID();
            List<TransponderInfo> li = new List<TransponderInfo>();
            LoadTranspondersList(did, m_TunerType, li, m_PositionList[(int)m_Caption2Index[sat_caption]].m_ID);
            
            int iSelItem = 0;
            List<int> sr_list = new List<int>();

            foreach (TransponderInfo t in li)
            {
                string entry = ListInfo.GetTransponderCaption(t, m_TunerType);
                if (!m_TrCaption2Transponder.ContainsKey(entry))
                {
                    cb.Items.Add(entry);
                    m_TrCaption2Transponder.Add(entry, t);
                    if (sr_list.IndexOf(t.m_SymbolRate) < 0)
                    {
                        sr_list.Add(t.m_SymbolRate);
                    }
                    if ((current_freq == t.m_Frequency) && (is_vert == t.m_IsVertPol))
                    {
                        iSelItem = cb.Items.Count - 1;
                    }
                }
            }

            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = iSelItem;
            }

            // Sorting ascending and adding in reverse lists rates highest first; the integer
            // division truncates, so 27500999 shows as 27500.
            sr_list.Sort();

            for (int li_ = sr_list.Count - 1; li_ >= 0; li_--)
            {
                cb_sr.Items.Add((sr_list[li_] / 1000).ToString());
            }
        }

        public TransponderInfo GetTransponder(string caption)
        {
            return (TransponderInfo)(m_TrCaption2Transponder[caption]);
        }

        /// <summary>
        /// Adds a region only when it differs from the last one added, so regions A, A, B give two
        /// items but A, B, A give three. The selection is the region of the entry with ID
        /// current_id, else the first; with no items nothing is selected.
        /// </summary>
        public void GetCountryList2(ComboBox cb_country, string current_id)
        {
            cb_country.Items.Clear();
            m_Caption2Index.Clear();

            string prev = "";
            int cur_ind = 0;
            for (int li = 0; li < m_PositionList.Count; li++)
            {
                if (!m_Caption2Index.ContainsKey(m_PositionList[li].m_ID))
                {
                    m_Caption2Index.Add(m_PositionList[li].m_ID, li);

                    // An empty prev also forces an add, so the first entry always starts the list.
                    if (m_PositionList[li].m_Region != prev || string.IsNullOrEmpty(prev))
                    {
                        prev = m_PositionList[li].m_Region;
                        cb_country.Items.Add(m_PositionList[li].m_Region);
                    }
                    if (current_id == m_PositionList[li].m_ID)
                    {
                        cur_ind = cb_country.Items.Count - 1;
                    }
                }
            }

            if (cur_ind < cb_country.Items.Count)
            {
                cb_country.SelectedIndex = cur_ind;
            }
        }

        public void GetCityList(ComboBox cb_city, string country, string current_id)
        {
            cb_city.Items.Clear();

            int cur_ind = 0;
            for (int li = 0; li < m_PositionList.Count; li++)
            {
                if (m_PositionList[li].m_Region == country)
                {
                    cb_city.Items.Add(m_PositionList[li].m_City);

                    if (current_id == m_PositionList[li].m_ID)
                    {
                        cur_ind = cb_city.Items.Count - 1;
                    }
                }
            }

            if (cur_ind < cb_city.Items.Count)
            {
                cb_city.SelectedIndex = cur_ind;
            }
        }

        /// <summary>
        /// Returns the caption of the first entry at position, or an empty string when none has it.
        /// </summary>
        public string GetSatelliteName(int position)
        {
            foreach (ListInfo li in m_PositionList)
            {
                if (GetSatellitePosition(li) == position)
                {
                    return GetSatelliteName(li);
                }
            }
            return "";
        }
    }

}
