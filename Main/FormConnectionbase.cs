/*
 * Base form for connection windows, which reads the "SETTING" collection and the software name at
 * construction. SetProtocols fills a combo box from the "PROTOCOL" setting. Connect assigns the
 * data flow to the shared data set, loads setpoints, rejects unsupported devices, and maps the
 * device firmware to a supported revision through CheckFirmwareVerion. It then switches the device
 * context and retitles the main form. Failures are reported with message boxes and end in false or
 * null.
 */
using System;
using System.Windows.Forms;
using Setpoint;
using Communication;
using DeviceDataSet;

namespace Main
{
	/// <summary>
	/// 连接窗口基类
	/// </summary>
	public class FormConnectionbase : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both fields stay null if the settings lookup throws in the constructor.
		/// </summary>
		protected string m_IPSComTitle;

		protected CCollectionBase m_SystemSetting;

		public FormConnectionbase()
		{
			try
			{
				m_SystemSetting = CDeviceControl.DeviceControl.Devices.GetCollection("SETTING");
				m_IPSComTitle = (string)m_SystemSetting["NAME"];
			}
			catch
			{
			}
		}
		protected void SetProtocols(ComboBox combo)
		{
			try
			{
				combo.BeginUpdate();
				combo.Items.Clear();
				// A missing "PROTOCOL" entry falls back to the single item "MODBUS".
				string[] protocols = (string[])m_SystemSetting["PROTOCOL"];
				if(protocols != null)
				{
					combo.Items.AddRange(protocols);
				}
				else
				{
					combo.Items.Add("MODBUS");
				}
				combo.SelectedIndex = 0;
				combo.EndUpdate();
			}
			catch
			{}
		}
		protected virtual bool Connect(CDataFlow dataFlow, string accessCode)
		{
			try
			{

				// Assigned before LoadData so the shared data set holds this flow for the rest of
				// the connection.
				CDataSet.DataSet.DataFlow = dataFlow;
				// load info to a temporary setpoint
				CSetpoints setpoints = CDeviceControl.DeviceControl.SetpointsSet[CDeviceControl.DeviceControl.DomainName];
				if(dataFlow.LoadData(setpoints))
				{
					string deviceid = setpoints["ID"].Value.ToString();
					// For an unsupported device, a known name gets an informational message and an
					// unknown ID gets a generic error.
					if(!CDeviceControl.DeviceControl.IsSupportedDevice(setpoints["ID"].Value))
					{
						string name = CDeviceControl.DeviceControl.GetDeviceName(deviceid);
						if(name != null)
							MessageBox.Show("  Sorry! The present " + m_IPSComTitle + " currently doesn't support " + name  + ".     ", "Connect",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
						else
							MessageBox.Show("Cannot connect to this device", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);

						return false;
					}

					string rev = CDeviceControl.DeviceControl.GetVersionFromSetpoints(deviceid, setpoints);

					// check firmware version
					string realrev = CheckFirmwareVerion(deviceid, rev);
					// Null means the version was rejected and the user has already seen a message.
					if(realrev == null)
						return false;

					// Switch the DeviceContext
					CAccessControl.CommunicationExtAccessCode = accessCode;
					// The access code is stored before the context switch is attempted.
					if(CDeviceControl.DeviceControl.SwitchDeviceContext(dataFlow, deviceid, realrev, rev, null))
					{
						MessageBox.Show(null, "Successfully connected to the device.       \n" + CDataSet.DataSet.Device.AccessControl.GrantedAccessLevelMessage,
							CDataSet.DataSet.Device.DeviceName, MessageBoxButtons.OK, MessageBoxIcon.Information);

						CDeviceContext.DeviceContext.MainForm.Text = CDeviceContext.DeviceContext.MainFormTitle + " (" + dataFlow.ConnectionName + ") ";
						return true;
					}
				}
				else
				{
					ShowConnectErrorMessage(dataFlow);
					return false;
				}
			}
			catch
			{
				MessageBox.Show(" Failed to connect to this device", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Reached after an exception or when SwitchDeviceContext returns false.
			return false;
		}
		protected string CheckFirmwareVerion(string deviceID, string version)
		{
			// Device "31" requires an exact match in its firmware list, and every other device
			// uses the adaptive path below.
			if(deviceID != "31")
			{
				try
				{
					// P-Number
					string dnum = CDeviceControl.DeviceControl.GetDNumber(deviceID);
    
					// get the latest version
					string latestRevision = CDeviceControl.DeviceControl.GetLatestFirmwareVersion(deviceID);

					// check if unsupported firmware version
					if(latestRevision.CompareTo(version) < 0)
					{
						// A version above the latest is compared only over its first maskLength
						// characters: with latest "03.05", device "03.07" and mask 2, both
						// prefixes are "03", so "03.05" is returned. A mask of 0 also returns the
						// latest.
						int maskLength = (int)(CDeviceControl.DeviceControl.GetDeviceSettings(deviceID)["VERSIONMASKLEN"] ?? 0);
						int result = String.Compare(latestRevision, 0, version, 0, maskLength);
						if(maskLength > 0 && result < 0)
						{
							MessageBox.Show(m_IPSComTitle + " cannot access the device that has a higher firmware version. \n\n" +
								"The firmware version of the present device is " + dnum + version + ".  \n" +
								"The latest firmware version supported by " + m_IPSComTitle + " is " + dnum + latestRevision + ".  \n"
								, "Firmware Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return null;
						}
						else
						{
							return latestRevision;
						}
					}

					// get the firmware collection
					CCollectionBase firmwares = CDeviceControl.DeviceControl.Devices.GetCollection("FIRMWARE").GetCollection(deviceID);

					// check if the version is in list
					string realRevision = (string)firmwares[version];
					// An exact key in the firmware list is used as given.
					if(realRevision != null)
						return version;		// if in list, return it

					// check if adaptive
					for(int index = firmwares.Count - 1; index >= 0; index--)
					{
						// Scans from the last key to the first and takes the first key that is not
						// greater than the version. With keys "01.00","02.00" and version "01.50",
						// "02.00" is skipped and "01.00" is chosen.
						string v = firmwares.GetKey(index);
						if(String.Compare(version, v) >= 0)
						{
							realRevision = v;
							break;
						}
					}
					if(realRevision != null)
						return realRevision;

					// select the first one
					return firmwares.GetKey(0) ?? latestRevision;
				}
				catch
				{}
			}
			else
			{
				string dnum = CDeviceControl.DeviceControl.GetDNumber(deviceID);
				CCollectionBase firmwares = CDeviceControl.DeviceControl.Devices.GetCollection("FIRMWARE").GetCollection(deviceID);
				string latestRevision = CDeviceControl.DeviceControl.GetLatestFirmwareVersion(deviceID);
				string realRevision = (string)firmwares[version];
				// If the version is not listed, the message names the first two keys of the list.
				if(realRevision == null)
				{
					MessageBox.Show(	"The firmware version of the present device is " + dnum + version + ".  \n"+
						"The latest firmware versions supported by " + m_IPSComTitle + " are " + dnum + firmwares.Keys[0]+" and "+dnum+firmwares.Keys[1]+ ".  \n",
						"Firmware Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return null;
				}
				else
				{
					return version;
				}
			}
			// Reached when the adaptive path throws.
			return null;
		}
		protected virtual void ShowConnectErrorMessage(CDataFlow dataFlow)
		{
			MessageBox.Show("Failed to connect to the device.       \nError: " + dataFlow.LastErrorMessage, "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		protected virtual void SaveSettings()
		{
		}
		/// <summary>
		/// Create a protocol based on its name
		/// </summary>
		/// <param name="protocolName">MODBUS or BECO</param>
		/// <returns>CProtocol</returns>
		protected Communication.CProtocol CreateProtocol(string protocolName)
		{
			// Any name other than the exact "BECO" gets a Modbus protocol.
			if(protocolName == "BECO")
				return new CBecoProtocol();
			return new CModbusProtocol();
		} // End of CreateProtocol


		#region Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ConnectionBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "FormConnectionbase";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
