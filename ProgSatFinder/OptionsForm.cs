/*
 * Shows and saves the program's settings dialog. On each showing it fills two combo boxes from
 * parallel lists: tuners from the device functions and languages from installed cultures. It also
 * loads the polling interval and the channel-refresh flag. Picking a different tuner starts and
 * saves it at once. The OK handler writes the interval, the engine options and the chosen culture,
 * and the button's OK dialog result then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ProgDvbEngine;

namespace ProgSatFinder
{
	public partial class OptionsForm : Form
	{
		/// <summary>
		/// Index i here matches item i of DeviceComboBox1, so the combo's SelectedIndex indexes
		/// this list directly.
		/// </summary>
		List<BaseEngine.DeviceInfo.DeviceInfo> m_DeviceList = new List<BaseEngine.DeviceInfo.DeviceInfo>();
		/// <summary>
		/// Holds the culture name for each LanguageComboBox1 item; slot 0 is an empty name for the
		/// English default.
		/// </summary>
		private List<string> m_Languages = new List<string>();
		private IniFiles.CIniFile m_IniFile;
		private bool m_bLanguageChanged;
		private string m_VersionOldCaption;
		private string m_ModuleNameCaption;

		public OptionsForm()
		{
			InitializeComponent();
			DialogPositionStore.Registration(this);
		}

		private void OptionsForm_Shown(object sender, EventArgs e)
		{
			// The designer texts are format templates with a {0} slot, kept so each selection
			// formats from the template rather than from already-filled text. GetDeviceList uses
			// them, so they must be captured first.
			m_ModuleNameCaption = ModuleNameLabel.Text;
			m_VersionOldCaption = VersionLabel1.Text;

			GetDeviceList();
			IntervalTextBox1.Text = MyOptions._m.m_IntervalMs.ToString();

			COptions refOptions = COptions.Get();
			RefreshChannelCheckBox1.Checked = refOptions.m_bRefreshChannelForNotNetworkChannel;

			m_Languages.Clear();
			LanguageComboBox1.Items.Clear();
			String rootPath = GlobalResources.GetMyRootPath();
			var allCultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.InstalledWin32Cultures);
			m_IniFile = new IniFiles.CIniFile(GlobalResources.GetConfigName());
			String strSavedCultureInfo = m_IniFile.ReadString("Localization", "CultureInfo", "");
			int selectIdx = 0;

			LanguageComboBox1.Items.Add("English (Default)");
			m_Languages.Add("");

			foreach (var culture in allCultures)
			{
				// A culture is listed only if a folder with its name exists under the root path,
				// for example rootPath + "de-DE"; the saved name matches without regard to case.
				if (culture.Name.Length > 0 && System.IO.Directory.Exists(rootPath + culture.Name))
				{
					LanguageComboBox1.Items.Add(culture.NativeName);
					m_Languages.Add(culture.Name);
					if (culture.Name.ToLower() == strSavedCultureInfo.ToLower())
					{
						selectIdx = LanguageComboBox1.Items.Count - 1;
					}
				}
			}
			LanguageComboBox1.SelectedIndex = selectIdx;
			// Setting SelectedIndex above raises the changed event, which sets this flag, so it is
			// cleared here and only later user picks count.
			m_bLanguageChanged = false;
		}

		private void GetDeviceList()
		{
			// Get All connected tuners
			DeviceFunctions.GetList(m_DeviceList, false);

			for (int i = 0; i < m_DeviceList.Count; i++)
			{
				if (m_DeviceList[i].m_State == BaseEngine.DeviceInfo.EState.enMissing ||
					(m_DeviceList[i].m_ID.m_ID.IsNetDevice))
				{
					m_DeviceList.RemoveAt(i);
					// Steps back so the item that shifted into slot i after removal is also
					// checked.
					i--;
				}
			}

			// Find all tuners connected to the PC
			int selectIdx = 0;
			DeviceComboBox1.Items.Clear();
			for (int i = 0; i < m_DeviceList.Count; i++)
			{
				DeviceComboBox1.Items.Add(m_DeviceList[i].m_Name2);
				if (m_DeviceList[i].m_State == BaseEngine.DeviceInfo.EState.enUse)
				{
					// If several devices are in use, the last one wins; if none is, the first item
					// stays selected.
					selectIdx = DeviceComboBox1.Items.Count - 1;
				}
			}
			if (DeviceComboBox1.Items.Count > 0)
			{
				DeviceComboBox1.SelectedIndex = selectIdx;
			}
			// A null sender refreshes the labels and the Properties button even for an empty list
			// or an unchanged index, and never starts a device.
			DeviceComboBox1_SelectedIndexChanged(null, null);
		}


		private void DeviceComboBox1_SelectedIndexChanged(Object sender, EventArgs e)
		{
			int idx = DeviceComboBox1.SelectedIndex;
			ModuleNameLabel.Text = string.Format(m_ModuleNameCaption, idx >= 0 ? m_DeviceList[idx].m_DllNameID.DllNameID : "");
			// m_Version holds major times 100 plus minor, so 312 shows as "3.12" and 305 as
			// "3.05".
			VersionLabel1.Text = string.Format(m_VersionOldCaption, idx >= 0 ? string.Format("{0}.{1:00}", m_DeviceList[idx].m_Version / 100, m_DeviceList[idx].m_Version % 100) : "");

			// Setting SelectedIndex in GetDeviceList also raises this event with a sender, so the
			// check keeps the device already in use from being restarted. The engine is asked each
			// time, as the list's states date from the dialog's opening.
			if (idx >= 0 && sender != null && !EngineManager._m.GetNotNetworkDevices().Exists(d => d.m_DllNameID.Equals(m_DeviceList[idx].m_DllNameID)))
			{
				// Selected a different tuner from the device list. Use the selected device automatically instead of pressing "start" button.
				MyOptions._m.m_DeviceDllID = m_DeviceList[idx].m_DllNameID.DllNameID;
				MyOptions._m.m_DeviceSubID = m_DeviceList[idx].m_DllNameID.SubID;

				EngineManager._m.StartDevice();
				MyOptions._m.SaveDevice();
			}
			PropertiesButton1.Enabled = idx >= 0;
		}
		private void PropertiesButton1_Click(object sender, EventArgs e)
		{
			int idx = DeviceComboBox1.SelectedIndex;
			if (idx >= 0)
			{
				DeviceFunctions.ShowDialog(m_DeviceList[idx].m_ID.m_ID, Handle);
			}
		}

		private void OKButton1_Click(object sender, EventArgs e)
		{
			MyOptions._m.m_IntervalMs = GlobalResources.SafeToInt(IntervalTextBox1.Text);

			COptions refOptions = COptions.Get();
			// These two options are forced on at every OK, whatever they were before.
			refOptions.m_bLockTunerEveryChannelChange = true;
			refOptions.m_bSendDiseqCommandEveryLock = true;
			refOptions.m_bRefreshChannelForNotNetworkChannel = RefreshChannelCheckBox1.Checked;
			refOptions.Set();

			// Maps the combo index back to a culture name; the default entry saves an empty
			// string.
			String saveCultureInfo = m_Languages[LanguageComboBox1.SelectedIndex];
			m_IniFile.WriteString("Localization", "CultureInfo", saveCultureInfo);
			if (m_bLanguageChanged)
			{
				// Define language has been changed
				MessageBox.Show(this, GlobalResources.Strings.GetString("LanguageWilBeChangedAfterRestart"),
					GlobalResources.Strings.GetString("MessageBoxCaption_Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void LanguageComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_bLanguageChanged = true;
		}
	}
}
