using System;
using System.Windows.Forms;
using static ProgSatFinder.GlobalResources;

namespace ProgSatFinder
{
    /// <summary>
    /// Dish calculator: azimuth, elevation and LNB skew of a geostationary satellite for a site
    /// picked by city or typed as latitude (north +) and longitude (east +).
    /// </summary>
    public partial class CalculatorForm : Form
    {
        private int m_cntInterfaceUpdating;

        public CalculatorForm()
        {
            InitializeComponent();
            DialogPositionStore.Registration(this);
        }

        private void CalculatorForm_Load(object sender, EventArgs e)
        {
            m_cntInterfaceUpdating++;
            CityList._m.GetCountres(CountryComboBox1, MyOptions._m.m_Latitide, MyOptions._m.m_Longitude);
            CityList._m.GetCityList(CityComboBox1, CountryComboBox1.Text, MyOptions._m.m_Latitide, MyOptions._m.m_Longitude);
            // Written after the lists, so the city handler does not replace the options' site.
            LatitideTextBox1.Text = MyOptions._m.m_Latitide.ToString();
            LongitudeTextBox1.Text = MyOptions._m.m_Longitude.ToString();

            int position = MyOptions._m.m_LastCalcPosition;
            if (position == -1) position = MyOptions._m.m_DiseqItem.m_AngularPositionX10;
            FinderTransponderList._m.GetSatelliteList(SatelliteComboBox1, position);
            m_cntInterfaceUpdating--;
            Calculate(null, null);
        }

        private void CountryComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            CityList._m.GetCityList(CityComboBox1, CountryComboBox1.Text, 0, 0);
        }

        private void CityComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CityList.Item item = CityList._m.GetCityItem(CountryComboBox1.Text, CityComboBox1.Text);
            if (item != null)
            {
                LatitideTextBox1.Text = item.Latitide.ToString();
                LongitudeTextBox1.Text = item.Longitude.ToString();
            }
        }

        /// <summary>
        /// Shared by the coordinate boxes and the satellite list.
        /// </summary>
        private void Calculate(object sender, EventArgs e)
        {
            if (m_cntInterfaceUpdating > 0)
                return;

            // Positions above 1800 tenths are west of Greenwich.
            int pos = FinderTransponderList._m.GetSatellitePosition(SatelliteComboBox1.Text);
            double satLongitude = pos > 1800 ? -(3600 - pos) / 10.0 : pos / 10.0;
            double rad = Math.PI / 180;
            double phi = SafeToDouble(LatitideTextBox1.Text) * rad;
            double d = (SafeToDouble(LongitudeTextBox1.Text) - satLongitude) * rad;

            // atan2 form of 180 + atan(tan d / sin phi): right in both hemispheres.
            double azimuth = Math.Atan2(-Math.Sin(d), -Math.Sin(phi) * Math.Cos(d)) / rad;
            if (azimuth < 0) azimuth += 360;
            double c = Math.Cos(d) * Math.Cos(phi);
            // 0.1512 is the earth radius over the geostationary orbit radius.
            double elevation = Math.Atan((c - 0.1512) / Math.Sqrt(1 - c * c)) / rad;
            double skew = Math.Atan(Math.Sin(d) / Math.Tan(phi)) / rad;

            if (elevation < 0)
            {
                AzimuthLabel1.Text = "";
                ElevationLabel1.Text = Strings.GetString("Calc_BelowHorizon");
                SkewLabel1.Text = "";
            }
            else
            {
                AzimuthLabel1.Text = string.Format(Strings.GetString("Calc_Azimuth"), azimuth);
                ElevationLabel1.Text = string.Format(Strings.GetString("Calc_Elevation"), elevation);
                SkewLabel1.Text = string.Format(Strings.GetString("Calc_Skew"), skew);
            }
        }

        private void OKButton1_Click(object sender, EventArgs e)
        {
            MyOptions._m.m_Latitide = SafeToDouble(LatitideTextBox1.Text);
            MyOptions._m.m_Longitude = SafeToDouble(LongitudeTextBox1.Text);
            MyOptions._m.m_LastCalcPosition = FinderTransponderList._m.GetSatellitePosition(SatelliteComboBox1.Text);
        }
    }
}
