/*
 * Loads cities with their country and coordinates from a tab-separated CityList.txt in the program
 * folder. It then fills combo boxes for picking a country and a city, preselecting the entry whose
 * coordinates lie near the given latitude and longitude. GetCityItem finds one city by exact
 * country and name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace ProgSatFinder
{
    class CityList
    {
        public static CityList _m;
        public class Item
        {
            public double Latitide;
            public double Longitude;
            public string Name;
            public string Country;
        }

        /// <summary>
        /// Coordinates count as equal when they differ by less than 0.1: 48.86 and 48.93 match, but
        /// 48.86 and 48.97 do not.
        /// </summary>
        private bool IsSame(double v1, double v2)
        {
            return (Math.Abs(v1 - v2) < 0.1);
        }
        private List<Item> m_List = new List<Item>();
        public CityList()
        {
            string path = GlobalResources.GetMyRootPath() + "CityList.txt";
            // A missing file leaves the list empty, so both combo boxes end up with no items and
            // no selection.
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    while (!sr.EndOfStream)
                    {
                        string str = sr.ReadLine();
                        string[] parts = str.Split('\t');
                        Item item = new Item();
                        // Lines with fewer than four tab-separated fields are skipped, and extra
                        // fields are ignored.
                        if (parts.Length >= 4)
                        {
                            item.Country = parts[0];
                            item.Name = parts[1];
                            item.Latitide = GlobalResources.SafeToDouble(parts[2]);
                            item.Longitude = GlobalResources.SafeToDouble(parts[3]);
                            m_List.Add(item);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each country is added once, in the order in which it first appears. If several cities
        /// match the coordinates, the last one decides the selection; with no match, the first
        /// country is selected.
        /// </summary>
        public void GetCountres(ComboBox cb, double Latitide, double Longitude)
        {
            cb.Items.Clear();
            int set_selected = 0;
            List<string> names = new List<string>();
            foreach (Item i in m_List)
            {
                if (names.IndexOf(i.Country) < 0)
                {
                    cb.Items.Add(i.Country);
                    names.Add(i.Country);
                }
                if (IsSame(i.Longitude, Longitude) && IsSame(i.Latitide, Latitide))
                {
                    // Index of the matching city's own country.
                    set_selected = names.IndexOf(i.Country);
                }
            }
            if (cb.Items.Count > 0) cb.SelectedIndex = set_selected;
        }
        public void GetCityList(ComboBox cb, string country, double Latitide, double Longitude)
        {
            cb.Items.Clear();
            int set_selected = 0;
            bool IsEmptyCoords = IsSame(0, Longitude) && IsSame(0, Latitide);
            foreach (Item i in m_List)
            {
                if (i.Country == country)
                {
                    cb.Items.Add(i.Name);
                    // A city within 0.1 of both coordinates is selected, the last such city if
                    // there are several; otherwise index 0 stays selected.
                    if ((IsSame(i.Longitude, Longitude) && IsSame(i.Latitide, Latitide))||(IsEmptyCoords && set_selected<0))
                    {
                        set_selected = cb.Items.Count-1;
                    }
                }
            }
            if (cb.Items.Count > 0) cb.SelectedIndex = set_selected;
        }

        /// <summary>
        /// Country and city must match exactly, including case; the first hit is returned, or null
        /// if there is none.
        /// </summary>
        public Item GetCityItem(string country, string city)
        {
            foreach (Item i in m_List)
            {
                if (i.Country == country && i.Name == city)
                {
                    return i;
                }
            }
            return null;
        }
    }
}
