/*
 * Builds a serial, modem or TCP connection from the dialog's fields, opens it and connects through
 * a protocol with the device address and access code. The constructor fills the fields from the
 * CONNECT section of the system settings. ConnectDevice creates the connection, opens it and wraps
 * it in a data flow. Only a successful connect saves the fields back. The access code is never
 * read from or written to the settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Communication;
using DeviceDataSet;

namespace Main
{
	/// <summary>
	/// Communication > Connect: the link to the relay (serial port, modem or TCP), its baud rate,
	/// the device address, the protocol and the comm access code. The fields are kept in the
	/// system settings (CONNECT).
	/// </summary>
	public class FormConnect : FormConnectionbase
	{
		private ComboBox combo_Link;
		private TextBox text_Port;
		private TextBox text_TcpPort;
		private ComboBox combo_Baud;
		private TextBox text_Phone;
		private NumericUpDown number_Address;
		private ComboBox combo_Protocol;
		private TextBox text_AccessCode;

		public FormConnect()
		{
			InitializeComponent();
			SetProtocols(combo_Protocol);
			CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
			// The default link is index 2 (TCP/IP). A stored index past the list is clamped to the
			// last item.
			combo_Link.SelectedIndex = Math.Min(settings.GetInt("LINK", 2), combo_Link.Items.Count - 1);
			text_Port.Text = settings.GetString("PORT", "127.0.0.1");
			text_TcpPort.Text = settings.GetString("TCPPORT", "5020");
			combo_Baud.Text = settings.GetString("BAUD", "9600");
			text_Phone.Text = settings.GetString("PHONE", "");
			number_Address.Value = settings.GetInt("ADDRESS", 1);
			// The stored protocol must match a listed name exactly. Otherwise the selection
			// SetProtocols made stays.
			int protocol = combo_Protocol.FindStringExact(settings.GetString("PROTOCOL", ""));
			if (protocol >= 0) combo_Protocol.SelectedIndex = protocol;
		}

		private void InitializeComponent()
		{
			combo_Link = new ComboBox();
			combo_Link.DropDownStyle = ComboBoxStyle.DropDownList;
			combo_Link.Items.AddRange(new object[] { "Serial port", "Modem", "TCP/IP" });
			text_Port = new TextBox();
			text_TcpPort = new TextBox();
			combo_Baud = new ComboBox();
			combo_Baud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
			text_Phone = new TextBox();
			number_Address = new NumericUpDown();
			number_Address.Minimum = 1;
			number_Address.Maximum = 247;
			combo_Protocol = new ComboBox();
			combo_Protocol.DropDownStyle = ComboBoxStyle.DropDownList;
			text_AccessCode = new TextBox();
			text_AccessCode.UseSystemPasswordChar = true;

			string[] captions = { "Link:", "Port or address:", "TCP port:", "Baud rate:", "Phone number:", "Device address:", "Protocol:", "Comm access code:" };
			Control[] fields = { combo_Link, text_Port, text_TcpPort, combo_Baud, text_Phone, number_Address, combo_Protocol, text_AccessCode };
			for (int i = 0; i < fields.Length; i++)
			{
				Label label = new Label();
				label.Text = captions[i];
				label.AutoSize = true;
				label.Location = new Point(12, 15 + 27 * i);
				fields[i].Location = new Point(130, 12 + 27 * i);
				fields[i].Size = new Size(170, 21);
				Controls.Add(label);
				Controls.Add(fields[i]);
			}
			Button connect = new Button();
			connect.Name = "_Connect";
			connect.Text = "Connect";
			connect.Location = new Point(144, 236);
			connect.Click += new EventHandler(Connect_Click);
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.Location = new Point(225, 236);
			cancel.DialogResult = DialogResult.Cancel;
			Controls.Add(connect);
			Controls.Add(cancel);
			AcceptButton = connect;
			CancelButton = cancel;
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new Size(314, 272);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "FormConnect";
			Text = "Connect";
			if (CDeviceContext.SystemFont != null) Font = CDeviceContext.SystemFont;
		}

		/// <summary>
		/// The connection the fields describe, not opened yet.
		/// </summary>
		protected CConnection CreateConnection()
		{
			// For TCP/IP the port field holds the host.
			if (combo_Link.SelectedIndex == 2)
			{
				CTcpConnection tcp = new CTcpConnection();
				tcp.Host = text_Port.Text.Trim();
				// int.Parse throws on text that is not a number; ConnectDevice catches that and
				// asks to check the settings.
				tcp.Port = int.Parse(text_TcpPort.Text.Trim());
				return tcp;
			}
			// A modem is a serial port with a phone number, so both share the port and baud setup.
			CSerialPort serial = combo_Link.SelectedIndex == 1 ? new CModem() : new CSerialPort();
			serial.PortName = text_Port.Text.Trim();
			serial.BaudRate = int.Parse(combo_Baud.Text);
			if (serial is CModem) ((CModem)serial).PhoneNumber = text_Phone.Text.Trim();
			return serial;
		}

		/// <summary>
		/// Opens the link and connects through it; false leaves everything closed.
		/// </summary>
		public bool ConnectDevice()
		{
			CConnection connection;
			try
			{
				// CreateConnection throws on malformed fields; nothing is open yet at this point.
				connection = CreateConnection();
			}
			catch
			{
				MessageBox.Show("Please check the connection settings.   ", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (!connection.Open())
			{
				MessageBox.Show("Failed to open the communication port.   ", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// The protocol gets the same connection as the data flow, and the flow is marked
			// connected before Connect runs over it.
			CCommDataFlow dataFlow = new CCommDataFlow();
			dataFlow.Connection = connection;
			dataFlow.Protocol = CreateProtocol((string)combo_Protocol.SelectedItem);
			dataFlow.Protocol.Connection = connection;
			dataFlow.Protocol.SetAddress((int)number_Address.Value);
			dataFlow.IsConnected = true;
			// Only a successful connect stores the fields. On failure the data flow is closed, so
			// the opened link does not stay open.
			if (Connect(dataFlow, text_AccessCode.Text))
			{
				SaveSettings();
				return true;
			}
			dataFlow.Close();
			return false;
		}

		protected override void SaveSettings()
		{
			CStringCollection settings = CDataSet.DataSet.SystemSettings.CreateSetting("CONNECT");
			settings.Add("LINK", combo_Link.SelectedIndex.ToString());
			settings.Add("PORT", text_Port.Text.Trim());
			settings.Add("TCPPORT", text_TcpPort.Text.Trim());
			settings.Add("BAUD", combo_Baud.Text);
			settings.Add("PHONE", text_Phone.Text.Trim());
			settings.Add("ADDRESS", number_Address.Value.ToString());
			settings.Add("PROTOCOL", (string)combo_Protocol.SelectedItem);
			CDataSet.DataSet.SystemSettings.SaveToDefault();
		}

		private void Connect_Click(object sender, EventArgs e)
		{
			if (ConnectDevice())
			{
				// The dialog closes only after a successful connect; after a failure it stays open
				// for another try.
				DialogResult = DialogResult.OK;
			}
		}
	}
}
