/*
 * Downloads up to 32 target records from the relay, lists them, shows the selected record's
 * details, and turns them into an HTML report for saving, printing or preview. When the form is
 * shown, LoadTargetData runs OnDownloading inside a DialogWorker while the data flow is locked,
 * and OnDownloading passes each register block to CreateTargetsDocument, which decodes it into a
 * collection with "I", "O", "FUNCTION", "METER" and "TIME" entries under m_Targets["DATA"].
 * Selecting a row in targetList copies that record into the input, output, metering and function
 * controls. CreateHtmlDocument builds m_Document once and caches it, and entering a comment clears
 * the cache so the next save or print rebuilds it. The static ClearTargets and ResetTargetsLED
 * talk to the relay without needing a form instance.
 */
namespace M3425AE
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using DeviceDataSet;
	using Setpoint;
	using Utility;

	public partial class FormTarget : Form
	{
		/// <summary>
		/// Indexed by a 3-bit mask where bit 0 is phase A, bit 1 is B and bit 2 is C, so 5 (binary
		/// 101) gives "(A C  )"; index 0 adds nothing.
		/// </summary>
		private string[] m_PhaseState = new string[] { "", "(A    )", "(B    )", "(A B  )", "(C    )", "(A C  )", "(B C  )", "(A B C)" };
		/// <summary>
		/// Line-to-line version of the same 3-bit index: bit 0 is AB, bit 1 is BC and bit 2 is CA,
		/// so 3 gives "(AB BC   )".
		/// </summary>
		private string[] m_PhaseState_LL = new string[] { "", "(AB     )", "(BC     )", "(AB BC   )", "(CA      )", "(AB CA   )", "(BC CA   )", "(AB BC CA)" };
		/// <summary>
		/// Report labels for the four entries of each target's "METER" array, in the same order.
		/// </summary>
		private string[] m_MeterName = new string[]{"Ia", "Ib", "Ic", "IN"};
		/// <summary>
		/// Stylesheet passed to BeginHtml: D1 is used for labels, D2 for input, output and meter
		/// values, and D3 for function states.
		/// </summary>
		private string m_strStyle =
			"<STYLE>\r\n" +
			"        .D1 {\r\n" +
			"\t        DISPLAY: inline; WIDTH: 15%; COLOR: black; HEIGHT: 18px;  font-weight: bold; ms_positioning: FlowLayout\r\n" +
			"        }\r\n" +
			"        .D2 {\r\n" +
			"\t        DISPLAY: inline; WIDTH: 34.9%; COLOR: navy; HEIGHT: 18px; ms_positioning: FlowLayout\r\n" +
			"        }\r\n" +
			"        .D3 {\r\n" +
			"\t        DISPLAY: inline; WIDTH: 37%; COLOR: navy; HEIGHT: 18px; ms_positioning: FlowLayout\r\n" +
			"        }\r\n" +
			"\t    H1 { FONT-SIZE: 16pt;TEXT-ALIGN: center}\r\n" +
			"\t    H2 { FONT-SIZE: 13pt;TEXT-ALIGN: left; HEIGHT: 20px; padding-left: 8px}\r\n" +
			"        BODY {\r\n" +
			"\t        FONT-SIZE: 9pt; COLOR: black; FONT-FAMILY: 'Times New Roman'\r\n" +
			"        }\r\n" +
			"        </STYLE>";
		private CSetpoints m_Setpoints = null;
		/// <summary>
		/// Holds "DATA", a collection of decoded targets keyed "1", "2", …, and an optional
		/// "COMMENTS" string.
		/// </summary>
		private CCollectionBase m_Targets;
		/// <summary>
		/// Cached report; null means the next save, print or preview must rebuild it.
		/// </summary>
		private CHtmlDocumentBase m_Document;
		private WebBrowser m_Browser = null;
		/// <summary>
		/// Set when SYSTEM/VTCONFIG is not 1, and selects line-to-line labels for the 27 and 59
		/// elements.
		/// </summary>
		private bool m_VTLineToLine = false;

		#region Form Methods
		public FormTarget()
		{
			InitializeComponent();
			Font = CDeviceContext.SystemFont;
			m_Targets = new CCollectionBase(32);
		}

		/// <summary>
		/// Does nothing unless connected through a CCommDataFlow. It reads the meter status
		/// register before asking the user, so a communication failure is reported first. The flow
		/// is locked only around the reset call, and the catch releases the lock if anything
		/// throws.
		/// </summary>
		public static void ClearTargets()
		{
			CCommDataFlow flow = CDataSet.DataSet.DataFlow as CCommDataFlow;
			try
			{
				if (flow == null)
					return;

				if (flow.LoadData(CDataSet.DataSet.SetpointsSet["METER"]["STATUS"].Register) < 0)
				{
					CMessages.ShowLoadSetpointsErrorMessage();
					return;
				}

				if (CMessages.ShowQuestionYesNo("Do you really want to clear the target history?  ", "Targets") != DialogResult.Yes)
					return;

				flow.Lock = true;
				CSetpoint cs = CDataSet.DataSet.SetpointsSet["TARGET"]["CLEAR"];
				if (flow.Protocol.ResetData(cs.Register))
				{
					flow.Lock = false;
					CMessages.ShowInformationMessage("The target history was cleared successfully.  ", "Targets");
				}
				else
				{
					flow.Lock = false;
					CMessages.ShowErrorMessage("   Failed to clear the target history.    ");
				}
			}
			catch
			{
				if (flow != null)
					flow.Lock = false;
			}
		}

		/// <summary>
		/// A reset register value of 1 means tripping conditions are still active, and the reset is
		/// refused. The lock is released before the Yes/No prompt, so the flow is not held while
		/// the user decides, and it is taken again for the reset itself.
		/// </summary>
		public static void ResetTargetsLED()
		{
			CCommDataFlow flow = CDataSet.DataSet.DataFlow as CCommDataFlow;

			try
			{
				if (flow == null)
					return;

				flow.Lock = true;
				CSetpoint cs = CDataSet.DataSet.SetpointsSet["TARGET"]["RESET"];
				if (flow.Protocol.ReadData(cs.Register) == 1)
				{
					flow.Lock = false;
					CMessages.ShowInformationMessage("Tripping conditions are still active. Cannot reset target LEDs.  ", "Targets");
					return;
				}

				flow.Lock = false;
				if (CMessages.ShowQuestionYesNo("Do you really want to reset target LEDs?  ", "Targets") != DialogResult.Yes)
					return;

				flow.Lock = true;
				if (flow.Protocol.ResetData(cs.Register))
				{
					flow.Lock = false;
					CMessages.ShowInformationMessage("The target LEDs were reset successfully.  ", "Targets");
				}
				else
				{
					flow.Lock = false;
					CMessages.ShowErrorMessage("   Failed to reset the target LEDs.    ");
				}
			}
			catch
			{
				if (flow != null)
					flow.Lock = false;
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FormTarget_Load(object sender, EventArgs e)
		{
			inputs1.BitGroup = new int[] { 6, 0, 1, 2, 3, 4, 5, 8, 9, 10, 11, 12, 13, 14, 15 };
		}

		private void FormTarget_Shown(object sender, EventArgs e)
		{
			// Offline data has no relay to read from, so no download happens, the list stays empty
			// and the report commands are disabled.
			if (CDataSet.DataSet.DataFlow is CLocalDataFlow)
			{
				MenuItem_PrintPreview.Enabled = false;
				MenuItem_Print.Enabled = false;
				Toolbar_Save.Enabled = false;
				return;
			}

			if (!LoadTargetData())
			{
				CMessages.ShowInformationMessage("  Failed to dowload the target list from the relay.   ", "Targets");
				Close();
				return;
			}

			try
			{
				// An empty collection means that the first record read had no outputs set.
				if (((CCollectionBase)m_Targets["DATA"]).Count < 1)
				{
					CMessages.ShowInformationMessage("   No target in the relay.     ", "Targets");
					Close();
					return;
				}

				inputs1.SetAutoCheck(false);
				outputs1.SetAutoCheck(false);
				// Forces the report to be rebuilt from the data just downloaded.
				m_Document = null;
				ShowTargets();
			}
			catch
			{
				Close();
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// The data flow stays locked for the whole modal download. The method returns true only
		/// when the worker dialog closes with OK.
		/// </summary>
		private bool LoadTargetData()
		{
			try
			{
				if (CDataSet.DataSet.SetpointsSet["SYSTEM"]["VTCONFIG"].Value != 1)
					m_VTLineToLine = true;
				m_Setpoints = CDataSet.DataSet.SetpointsSet["TARGET"];
				CDataSet.DataSet.DataFlow.Lock = true;
				// OnDownloading is run by the worker through its OnWorking event.
				DialogWorker.Delegate_Download loadFunc = new DialogWorker.Delegate_Download(OnDownloading);
				DialogWorker dlg = new DialogWorker();
				dlg.Message = "Downloading target list from the relay ... ";
				dlg.ProgressStyle = ProgressBarStyle.Marquee;
				dlg.OnWorking += loadFunc;
				bool fSuccess = DialogResult.OK == dlg.ShowDialog();
				CDataSet.DataSet.DataFlow.Lock = false;
				return fSuccess;
			}
			catch
			{
			}

			return false;
		}

		private void ShowTargets()
		{
			try
			{
				CCollectionBase data = (CCollectionBase)m_Targets["DATA"];
				if (data.Count == 0)
				{
					CMessages.ShowInformationMessage("    No target available.           ", "Targets");
					Dispose();
					return;
				}

				targetList.BeginUpdate();
				for (int i = 0; i < data.Count; i++)
				{
					// Column 0 shows the 1-based record number and column 1 shows the TIME string
					// in blue. Turning off UseItemStyleForSubItems is what lets the sub-item
					// colour apply.
					ListViewItem item = new ListViewItem((i + 1).ToString());
					item.UseItemStyleForSubItems = false;
					item.SubItems.Add((string)((CCollectionBase)data[i])["TIME"]);
					item.SubItems[1].ForeColor = Color.Blue;
					targetList.Items.Add(item);
				}
				// Selecting the first row raises SelectedIndexChanged, which fills the detail
				// panel for target 1.
				targetList.Items[0].Selected = true;
				targetList.EndUpdate();
			}
			catch
			{
			}
		}

		private void targetList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (targetList.SelectedItems.Count == 0)
				return;

			// MultiSelect is off, so there is at most one selected index.
			int index = targetList.SelectedIndices[0];

			try
			{
				group_Target.Text = "Target #" + (index + 1).ToString();
				// The row index equals the position in DATA because ShowTargets adds the rows in
				// that order.
				CCollectionBase data = (CCollectionBase)((CCollectionBase)m_Targets["DATA"])[index];

				// The boxed int is unboxed to int before the uint cast; casting a boxed int
				// straight to uint would throw InvalidCastException.
				inputs1.SetValue((uint)(int)data["I"]);
				outputs1.SetValue((uint)(int)data["O"]);

				string[] meters = (string[])data["METER"];
				metering_Ia.Text = meters[0];
				metering_Ib.Text = meters[1];
				metering_Ic.Text = meters[2];
				metering_IN.Text = meters[3];
						
				functionList.Items.Clear();
				CCollectionBase function = (CCollectionBase)data["FUNCTION"];
				functionList.BeginUpdate();
				for (int i = 0; i < function.Count; i++)
				{
					// For each entry, the key is the function name, state[0] is the picked-up text
					// and state[1] is the operated text.
					string[] state = (string[])function[i];
					ListViewItem item = new ListViewItem(function.GetKey(i));
					item.UseItemStyleForSubItems = false;
					item.SubItems.Add(state[0]);
					item.SubItems.Add(state[1]);
					item.SubItems[1].ForeColor = Color.Blue;
					item.SubItems[2].ForeColor = Color.Red;
					functionList.Items.Add(item);
				}
				functionList.EndUpdate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reads up to 32 records of iBlockSize registers each, where the size comes from the DATA
		/// setpoint's Max. Records are packed into 256-register pages. After each read the offset
		/// grows by the block size, and if the next block would reach 256 the base moves up by 256
		/// and the offset resets. With a block size of 40, records sit at offsets 0, 40, …, 200,
		/// and the seventh record starts on the next page. A record with no outputs ends the loop
		/// with success; a failed read or a cancel returns false.
		/// </summary>
		private bool OnDownloading(DialogWorker sender, object args)
		{
			try
			{
				CCommDataFlow flow = CDataSet.DataSet.DataFlow as CCommDataFlow;
				CSetpoint scBlockSize = m_Setpoints["DATA"];
				int iBlockSize = scBlockSize.Max;
				CCollectionBase root = new CCollectionBase();
				m_Targets.Add("DATA", root);
				int[] targetData = new int[iBlockSize];
				int iRegister = scBlockSize.Register;
				int iOffset = 0;

				for (int i = 0; i < 32; i++)
				{
					if (flow.Protocol.ReadData(iRegister + iOffset, targetData, targetData.Length))
					{
						if (sender != null)
						{
							if (sender.IsCancelling)
								return false;

							sender.Message = "Downloading target record " + (i + 1).ToString() + " from the relay.  ";
						}

						if (!CreateTargetsDocument(root, i, targetData))
							break;

						iOffset += iBlockSize;
						if (iOffset + iBlockSize >= 256)
						{
							iRegister += 256;
							iOffset = 0;
						}
					}
					else
					{
						return false;
					}
				}

				return true;
			}
			catch
			{
			}

			return false;

		}

		/// <summary>
		/// Record layout: word 0 holds the low 16 output bits and word 39 the high 16, and word 1
		/// holds the inputs. Words 2–6 hold picked-up bits and words 7–11 operated bits, indexed by
		/// each function's BitField. Words 12–21 hold phase nibbles, words 22–25 hold currents, and
		/// words 27–38 hold the time. Returning false for a zero output mask tells OnDownloading
		/// that there are no more records.
		/// </summary>
		private bool CreateTargetsDocument(CCollectionBase targets, int index, int[] targetData)
		{
			try
			{
				// For example, word 0 = 0x0003 and word 39 = 0x0001 give 0x00010003.
				int iOutput = targetData[0] | (targetData[39] << 16);	
						
				if (iOutput == 0)
					return false;

				CFunctions funcs = CDataSet.DataSet.Device.Functions.SubFunctions;
				CCollectionBase newData = new CCollectionBase();
				newData.Add("I", targetData[1]);
				newData.Add("O", iOutput);

				CCollectionBase def = new CCollectionBase();

				int pos = 2;
				for (int i = 0; i < funcs.Count; i++)
				{
					int offset = funcs[i].BitField;
					// For BitField 21, the bit is in word pos + 1 (21 >> 4) at bit 5 (21 & 15).
					// The operated bit sits at the same place five words later.
					bool fPkp = ((targetData[pos + (offset >> 4)] & (1 << (offset & 15))) != 0);
					bool fOpt = ((targetData[pos + 5 + (offset >> 4)] & (1 << (offset & 15))) != 0);

					if (fPkp | fOpt)
					{
						// Only functions that picked up or operated get an entry.
						// SetPickupTimeoutInformation skips any id whose entry is null, so phase
						// text is added only to these entries.
						string[] state = (string[])def.Add(funcs[i].Name, new string[2]);
						state[0] = (fPkp ? "Yes " : "");
						state[1] = (fOpt ? "Yes " : "");
					}
				}

				#region
				// Word 12 holds picked-up phases and word 13 operated phases for 21 #1 to #3, one
				// nibble each, starting at the low nibble. Words 14 and 15 hold the same for 27.
				// Only the low 3 bits of each nibble are used.
				pos = 12;
				int a = targetData[pos++];
				int b = targetData[pos++];

				SetPickupTimeoutInformation(def, "21 #1", a, b, true);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "21 #2", a, b, true);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "21 #3", a, b, true);
				a >>= 4;
				b >>= 4;

				a = targetData[pos++];
				b = targetData[pos++];
				SetPickupTimeoutInformation(def, "27 #1", a, b, m_VTLineToLine);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "27 #2", a, b, m_VTLineToLine);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "27 #3", a, b, m_VTLineToLine);
				a >>= 4;
				b >>= 4;

				// Here a single word carries both values: the high byte holds picked-up nibbles
				// and the low byte holds operated nibbles. For example, 0x0201 gives 50 #1 picked
				// up "(B    )" and operated "(A    )", while 50 #2 gets empty text.
				b = targetData[pos++];
				a = b >> 8;
				SetPickupTimeoutInformation(def, "50 #1", a, b);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "50 #2", a, b);
				a >>= 4;
				b >>= 4;

				b = targetData[pos++];
				a = b >> 8;
				SetPickupTimeoutInformation(def, "50DT #1", a, b);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "50DT #2", a, b);
				a >>= 4;
				b >>= 4;

				b = targetData[pos++];
				a = b >> 8;
				SetPickupTimeoutInformation(def, "51V", a, b);

				// Words 19 and 20 hold the 59 nibbles in the two-word layout, and word 21 holds 87
				// in the packed layout.
				pos = 19;
				a = targetData[pos++];
				b = targetData[pos++];
				SetPickupTimeoutInformation(def, "59 #1", a, b, m_VTLineToLine);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "59 #2", a, b, m_VTLineToLine);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "59 #3", a, b, m_VTLineToLine);
				a >>= 4;
				b >>= 4;

				b = targetData[pos++];
				a = b >> 8;
				SetPickupTimeoutInformation(def, "87 #1", a, b);
				a >>= 4;
				b >>= 4;

				SetPickupTimeoutInformation(def, "87 #2", a, b);
				a >>= 4;
				b >>= 4;
				#endregion

				// Words 22–24 are phase currents in hundredths of an amp, so 1234 becomes "12.34
				// (A)". Word 25 is read in tenths of a milliamp when 64S is activated (55 becomes
				// "5.5 (mA)"), and otherwise like the phase currents.
				pos = 22;
				string[] meter = new string[4];
				for (int i = 0; i < 3; i++)
					meter[i] = (targetData[pos++] / 100f).ToString("F2") + " (A)";

				meter[3] = (CDataSet.DataSet.Device.Functions["64S"].Activated) ? (targetData[pos++] / 10f).ToString("F1") + " (mA)" :
					(targetData[pos++] / 100f).ToString("F2") + " (A)";

				newData.Add("FUNCTION", def);
				newData.Add("METER", meter);
				// The 12 words starting at word 27 are converted into the record's time string.
				newData.Add("TIME", CSetpointUtility.ConvertIntArryToString(targetData, 27, 12));
				targets.Add((index + 1).ToString(), newData);

				return true;
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Appends the phase-to-neutral label for the low 3 bits of each value to the function's
		/// picked-up and operated text.
		/// </summary>
		private void SetPickupTimeoutInformation(CCollectionBase func, string id, int phase, int timeout)
		{
			phase &= 0x07;
			timeout &= 0x07;
			string[] states = (string[])func[id];
			if (states == null)
				return;
			states[0] += m_PhaseState[phase];
			states[1] += m_PhaseState[timeout];
		}

		/// <summary>
		/// Same as the overload above, but picks the line-to-line table when LineToLine is true.
		/// </summary>
		private void SetPickupTimeoutInformation(CCollectionBase func, string id, int phase, int timeout, bool LineToLine)
		{
			phase &= 0x07;
			timeout &= 0x07;
			string[] states = (string[])func[id];
			if (states == null)
				return;
			states[0] += (LineToLine) ? m_PhaseState_LL[phase] : m_PhaseState[phase];
			states[1] += (LineToLine) ? m_PhaseState_LL[timeout] : m_PhaseState[timeout];
		}

		/// <summary>
		/// Maps the low 3 bits of phase to its phase-to-neutral label.
		/// </summary>
		private string GetPhaseInformation(int phase)
		{
			return m_PhaseState[phase & 0x07];
		}

		/// <summary>
		/// An accepted comment is stored under "COMMENTS", and the cached report is cleared so the
		/// comment appears the next time it is built.
		/// </summary>
		private void tool_Comment_Click(object sender, EventArgs e)
		{
			try
			{
				FormComments dlg = new FormComments();
				string cmt = (string)m_Targets["COMMENTS"];
				if (cmt != null)
					dlg.Comments = cmt;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					m_Targets.Add("COMMENTS", dlg.Comments);
					m_Document = null;
				}
			}
			catch
			{
			}
		}

		private void Toolbar_Save_Click(object sender, EventArgs e)
		{
			SaveFileDialog sdlg = new SaveFileDialog();
			sdlg.AddExtension = true;
			sdlg.Filter = "Html Files (*.htm)|*.htm|All files (*.*)|*.*";
			sdlg.FilterIndex = 0;
			sdlg.ShowHelp = true;
			sdlg.RestoreDirectory = true;

			if (sdlg.ShowDialog() != DialogResult.OK)
				return;

			// This reuses the cached report if there is one, so the saved file matches what would
			// be printed.
			CreateHtmlDocument();
			using (StreamWriter sw = new StreamWriter(sdlg.FileName))
				sw.Write(m_Document.GetDocumentString());
		}

		private void MenuItem_PrintPreview_Click(object sender, EventArgs e)
		{
			CreateBrowser();
			m_Browser.ShowPrintPreviewDialog();
		}

		private void MenuItem_Print_Click(object sender, EventArgs e)
		{
			CreateBrowser();
			m_Browser.ShowPrintDialog();
		}

		/// <summary>
		/// Returns at once when a report is cached. Otherwise it writes the title, system
		/// information, the optional comment and a rule, and then one section per target with its
		/// inputs, outputs, function states and meters.
		/// </summary>
		private void CreateHtmlDocument()
		{
			try
			{
				if (m_Document != null)
					return;

				m_Document = new CHtmlDocumentBase();
				m_Document.BeginHtml("Targets", m_strStyle);

				m_Document.AppendTag("H1", CDataSet.DataSet.Device.DeviceName + " Target List");

				CAllSetpointsHtmlDoc.PrintSystemInformation(m_Document);

				string comments = (string)m_Targets["COMMENTS"];
				if (comments != null)
				{
					m_Document.Append("<BR>");
					m_Document.Append("Comments: " + comments);
				}

				m_Document.AppendLine("<HR>");

				CCollectionBase data = (CCollectionBase)m_Targets["DATA"];

				for (int i = 0; i < data.Count; i++)
				{
					CCollectionBase target = (CCollectionBase)data[i];
					m_Document.AppendLine("<H2>" + (i + 1).ToString() + ". " + (string)target["TIME"] + "</H2>");

					m_Document.AppendLine("<UL>");

					m_Document.AppendTag("DIV", "class='D1'", "Inputs:");
					// The input mask is shifted left by 8 before CIOExt.GetActiveInput turns it
					// into text.
					m_Document.AppendTag("DIV", "class='D2'",
						CIOExt.GetActiveInput(((int)target["I"]) << 8));

					m_Document.AppendTag("DIV", "class='D1'", "Outputs:");
					m_Document.AppendTag("DIV", "class='D2'",
						CIOAssign.GetActiveOutput((int)target["O"], ", "));

					CCollectionBase function = (CCollectionBase)target["FUNCTION"];
					m_Document.AppendLine("<p>");
					for (int fc = 0; fc < function.Count; fc++)
					{
						string[] state = (string[])function[fc];
						m_Document.AppendTag("DIV", "class='D1'", function.GetKey(fc));
						m_Document.AppendTag("DIV", "class='D3'", "Picked up: " + state[0]);
						m_Document.AppendTag("DIV", "class='D3'", "Operated: " + state[1]);
					}
					m_Document.AppendLine("</p>");

					string[] meters = (string[])target["METER"];
					for (int m = 0; m < meters.Length; m++)
					{
						m_Document.AppendTag("DIV", "class='D1'", m_MeterName[m] + ":");
						m_Document.AppendTag("DIV", "class='D2'", meters[m]);
					}
					m_Document.AppendLine("</UL>");
					m_Document.AppendLine("<BR><BR>");
				}

				m_Document.EndHtml();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The hidden browser is created and added to the form once. Later calls only rebuild the
		/// report and reattach it when the cache has been cleared, for example after a comment
		/// change.
		/// </summary>
		private void CreateBrowser()
		{
			if (m_Browser != null)
			{
				if (m_Document == null)
				{
					CreateHtmlDocument();
					m_Document.AssociateToBrowser(m_Browser);
				}

				return;
			}

			CreateHtmlDocument();

			m_Browser = new WebBrowser();
			// The browser is never shown; it only serves as the source for the print and
			// print-preview dialogs.
			m_Browser.Visible = false;
			m_Browser.Location = new Point(10, 10);
			m_Browser.Size = new Size(480, 480);
			Controls.Add(m_Browser);

			m_Document.AssociateToBrowser(m_Browser);
		}
		#endregion
	}
}
