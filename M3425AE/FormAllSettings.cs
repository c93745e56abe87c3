/*
 * Builds a printed listing of every setpoint group in a relay set, one block per group.
 * GenerateFunctionList pairs each group id with the method that prints it. Most protection groups
 * go through BeginFunction, which looks up the function, opens a block that carries its Enabled
 * flag, and returns the group's setpoints. The stages are then printed as sub-blocks whose keys
 * are prefixed "n.", and the block is closed with doc.EndBlock. PrintStages and PrintF51 open a
 * block but leave it open, so each of their callers must close it exactly once after adding any
 * extra lines. Select turns a value into a caption by index, and PrintOption tests one mask bit.
 */
namespace M3425AE
{
	using System.Collections.Generic;
	using Setpoint;
	using DeviceDataSet;

	// =======================================================================================
	/// <summary>
	/// All setpoints of an M-3425A/AE set, in the blocks and order of the file compare.
	/// </summary>
	public class FormAllSettings : M3430.FormAllSettings
	{
		/// <summary>
		/// Captions for a 0/1 setpoint given to Select: 0 prints "Disable" and 1 prints "Enable".
		/// </summary>
		private static readonly string[] m_DisEnable = { "Disable", "Enable" };

		public FormAllSettings()
		{
		}

		/// <summary>
		/// Passes the printing flag to the base constructor, which may already call
		/// GenerateFunctionList, as its comment notes.
		/// </summary>
		public FormAllSettings(bool printing)
			: base(printing)
		{
		}

		/// <summary>
		/// Maps each group id to its print delegate. Several ids share one printer when their
		/// layouts match.
		/// </summary>
		protected override void GenerateFunctionList()
		{
			// A stage is enabled by the function enable bit of its E value (bit 15), as in the
			// file compare. Set here because the print constructor loads inside the base one.
			m_FunctionEnableMask = 1 << CFunction.SetpointEnableBitField;
			// A new collection replaces any earlier list, so calling this again does not add
			// duplicate ids.
			m_List = new CCollection<PrintFunction>();
			m_List.Add("SYSTEM", PrintSystem);
			m_List.Add("21", PrintF21);
			m_List.Add("24", PrintF24);
			m_List.Add("25", PrintF25);
			m_List.Add("27", PrintF27);
			m_List.Add("27TN", PrintF27TN);
			m_List.Add("32", PrintF32);
			m_List.Add("40", PrintF40);
			m_List.Add("46", PrintF46);
			m_List.Add("49", PrintF49);
			m_List.Add("50", PrintF50);
			// 50N shares PrintF50 with 50. Each id still gets its own stage count, because
			// PrintStages reads function.Functions.Count for the id it is given.
			m_List.Add("50N", PrintF50);
			m_List.Add("50DT", PrintF50DT);
			m_List.Add("50BF", PrintF50BF);
			m_List.Add("50/27", PrintF5027);
			m_List.Add("51V", PrintF51V);
			m_List.Add("51N", PrintF51N);
			m_List.Add("59", PrintF59);
			m_List.Add("59D", PrintF59D);
			m_List.Add("59N", PrintF59N);
			// 59X reuses the volt stage printer of 27.
			m_List.Add("59X", PrintF27);
			m_List.Add("60FL", PrintF60FL);
			m_List.Add("64F/B", PrintF64FB);
			m_List.Add("64S", PrintF64S);
			m_List.Add("67N", PrintF67N);
			m_List.Add("78", PrintF78);
			m_List.Add("81", PrintF81);
			m_List.Add("81A", PrintF81A);
			m_List.Add("81R", PrintF81R);
			m_List.Add("87", PrintF87);
			m_List.Add("87GD", PrintF87GD);
			m_List.Add("IPS", PrintIPS);
			m_List.Add("BM", PrintBM);
			m_List.Add("TC", PrintTC);
			m_List.Add("OSCSETUP", PrintOSCSetup);
			m_List.Add("SERSETUP", PrintSERSetup);
		}

		/// <summary>
		/// Hides the base PrintSystem. The delegate registered above binds to this version. The
		/// block is opened directly, without a function or an enabled flag.
		/// </summary>
		private new void PrintSystem(string id)
		{
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, "Setup System");
			doc.BeginSubBlock("Setup");
			doc.PrintValue("Nominal Voltage:", setpoints["NV"], "V");
			doc.PrintValue("Nominal Current:", setpoints["NI"], "A");
			// Select indexes the captions by the raw value: ROTATION 0 prints "ACB" and 1 prints
			// "ABC". A value outside the array throws IndexOutOfRangeException.
			Select("Phase Rotation:", setpoints["ROTATION"], "ACB", "ABC");
			Select("Delta-Y Transform:", setpoints["DELTA-Y"], "Disable", "Delta-AB", "Delta-AC");
			Select("VT Configuration:", setpoints["VTCONFIG"], "Line to Line", "Line to Ground", "Line-Ground to Line-Line");
			Select("59/27 Magnitude Select:", setpoints["59/27OPT"], "RMS", "DFT");
			Select("50DT Split Phase Differential:", setpoints["50DTOPT"], m_DisEnable);
			doc.PrintValue("V.T. Phase Ratio:", setpoints["VTPRATIO"], ":1");
			doc.PrintValue("V.T. Neutral Ratio:", setpoints["VTNRATIO"], ":1");
			doc.PrintValue("VX Ratio:", setpoints["VTXRATIO"], ":1");
			doc.PrintValue("C.T. Phase Ratio:", setpoints["CTPRATIO"], ":1");
			doc.PrintValue("C.T. Neutral Ratio:", setpoints["CTNRATIO"], ":1");
			doc.BeginSubBlock("I/O Settings");
			doc.PrintValue("Latched Outputs:", OutputsToString(setpoints["LATCH"], setpoints["LATCHE"]));
			doc.PrintValue("Pulsed Outputs:", OutputsToString(setpoints["PULSE"], setpoints["PULSEE"]));
			doc.PrintValue("Active Inputs (Open):", InitiateInputsToString(setpoints["INACTIVE"]));
			// The close-active inputs are the bits that are clear in INACTIVE, moved up 8 and kept
			// within the mask. Example: INACTIVE 0x05 becomes 0x500, and ~0x500 & 0x3f00 gives
			// 0x3a00. Extended IO widens the mask with 0xff0000.
			doc.PrintValue("Active Inputs (Close):", CIOExt.GetActiveInput(~(setpoints["INACTIVE"].Value << 8) & (CIOExt.EnableExtendedIO ? 0xff3f00 : 0x3f00)));
			doc.BeginSubBlock("Seal-in Time");
			// Prints one seal-in time per output, SEAL1..SEAL23 with extended IO and SEAL1..SEAL8
			// without.
			for (int i = 1; i <= (CIOExt.EnableExtendedIO ? 23 : 8); i++) {
				doc.PrintValue("Output " + i + ":", setpoints["SEAL" + i], "Cycles");
			}
			doc.EndBlock();
		}

		private new void PrintF21(string id)
		{
			// function.Functions is indexed by stage, so Functions[i] belongs to the setpoints
			// keyed "i+1.".
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 3; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				doc.PrintValue("Circle Diameter:", setpoints[n + ".DIAMETER"], "Ohm");
				doc.PrintSignedValue("Offset:", setpoints[n + ".OFFSET"], "Ohm");
				doc.PrintValue("Impedance Angle:", setpoints[n + ".IMPEDANGLE"], "Degree");
				PrintOption("Load Encr. Angle Select:", setpoints[n + ".ENCROACH"], 1);
				doc.PrintValue("Load Encr. Angle:", setpoints[n + ".LOADANGLE"], "Degree");
				doc.PrintValue("Load Encr. R Reach:", setpoints[n + ".LOADREACH"], "Ohm");
				doc.PrintDelay(setpoints[n + ".DELAY"]);
				PrintOption("OverCurrent Supervision Select:", setpoints[n + ".OCENABLE"], 1);
				doc.PrintValue("OverCurrent Supervision:", setpoints[n + ".OC"], "A");
				// Only stage 3 has an out-of-step delay. It is printed just before that stage's
				// block select.
				if (i == 2) {
					doc.PrintValue("Out Of Step Delay:", setpoints["3.OOSDELAY"], "Cycles");
				}
				Select("Out of Step Block:", setpoints[n + ".OOS"], m_DisEnable);
			}
			doc.EndBlock();
		}

		private void PrintF25(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// Group 25 has two sub-functions, dead check "D" at Functions[0] and sync check "S" at
			// Functions[1]. The indentation shows which lines fall in each sub-block.
			StartSubBlock(function.Functions[0], setpoints, "D");
				doc.PrintValue("Dead Voltage:", setpoints["D.DV"], "V");
				doc.PrintValue("Dead Time Delay:", setpoints["D.DL"], "Cycles");
				// The three dead-line selects are read as D1HX and the next two setpoints through
				// Next, so the printed order depends on the order of the setpoints in the set.
				CSetpoint s = setpoints["D.D1HX"];
				Select("Dead V1 Hot VX:", s, m_DisEnable);
				Select("Hot V1 Dead VX:", s.Next, m_DisEnable);
				Select("Dead V1 Dead VX:", s.Next.Next, m_DisEnable);
				// The input initiate is built from a pair of setpoints, D.ININIT and D.ININITE,
				// passed together.
				doc.PrintValue("Dead Input Initiate:", InitiateInputsToString(setpoints["D.ININIT"], setpoints["D.ININITE"]));
			StartSubBlock(function.Functions[1], setpoints, "S");
				doc.PrintValue("Phase Angle Window:", setpoints["S.PHASEANGLE"], "Degree");
				doc.PrintValue("Upper Voltage Limit:", setpoints["S.UPPERVOL"], "V");
				doc.PrintValue("Lower Voltage Limit:", setpoints["S.LOWERVOL"], "V");
				doc.PrintValue("Sync Check Delay:", setpoints["S.DL"], "Cycles");
				PrintOption("Delta Voltage Select:", setpoints["S.DVENABLE"], 1);
				doc.PrintValue("Delta Voltage:", setpoints["S.DV"], "V");
				PrintOption("Delta Frequency Select:", setpoints["S.DFENABLE"], 1);
				doc.PrintValue("Delta Frequency:", setpoints["S.DF"], "Hz");
				Select("Sync Check Phase:", setpoints["S.PHASE"], "Phase AB", "Phase BC", "Phase CA");
			// The Vx settings are merged into group 25 only for the firmware that has them.
			if (setpoints["NOMVOLT"] != null) {
				doc.PrintValue("Vx Nominal Voltage:", setpoints["NOMVOLT"], "V");
				doc.PrintSignedValue("Vx Phase Angle Compensation:", setpoints["PHASEANGLECOMP"], "Degree");
			}
			doc.EndBlock();
		}

		/// <summary>
		/// Also prints 59X. PrintF50 (50, 50N) is the same in amperes.
		/// </summary>
		private new void PrintF27(string id)
		{
			// PrintStages opens the block and prints the stages in volts. The block is closed
			// here.
			PrintStages(id, "V");
			doc.EndBlock();
		}

		private void PrintF50(string id)
		{
			// Same as PrintF27, but in amperes, for both 50 and 50N.
			PrintStages(id, "A");
			doc.EndBlock();
		}

		private new void PrintF27TN(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// names, keys and units are parallel arrays: index j gives the caption, the key suffix
			// and the unit of one block element.
			string[] names = { "Pos Seq Voltage", "Forward Power", "Reverse Power", "Lead Var", "Lag Var", "Lead Power factor", "Lag Power factor", "Hi Band Forward Power" };
			string[] keys = { ".PSVOLTAGE", ".FPOWER", ".RPOWER", ".LEADVAR", ".LAGVAR", ".LEADPF", ".LAGPF", ".HIBAND" };
			string[] units = { "V", "PU", "PU", "PU", "PU", "Lead", "Lag", "PU" };
			// BLOCKCONFIG holds the block selects of stage 1 in bits 0-7 and of stage 2 in 8-15.
			int[] bits = { 6, 0, 1, 2, 3, 4, 5, 7 };
			for (int i = 0; i < 2; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				doc.PrintValue("Pickup:", setpoints[n + ".PU"], "V");
				for (int j = 0; j < names.Length; j++) {
					// Example: Pos Seq Voltage (j = 0, bits 6) in stage 2 (i = 1) tests bit 6 + 8
					// = 14, mask 0x4000.
					PrintOption(names[j] + " Block Select:", setpoints["BLOCKCONFIG"], 1 << (bits[j] + 8 * i));
					doc.PrintSignedValue(names[j] + " Block:", setpoints[n + keys[j]], units[j]);
				}
				// The low band element has no block select bit, so it is printed outside the loop.
				doc.PrintValue("Low Band Forward Power Block:", setpoints[n + ".LOWBAND"], "PU");
				doc.PrintDelay(setpoints[n + ".DL"]);
			}
			doc.EndBlock();
		}

		private new void PrintF32(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 3; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				doc.PrintSignedValue("Pickup:", setpoints[n + ".PU"], "PU");
				doc.PrintDelay(setpoints[n + ".DL"]);
				Select("Power Selection:", setpoints[n + ".UNDEROVER"], "Overpower", "Underpower");
				Select("Target LED:", setpoints[n + ".TARGET"], m_DisEnable);
			}
			// The sensing choice is printed once, after all three stages, from the stage 3 key.
			Select("Directional Power Sensing:", setpoints["3.SENSING"], "Real Power", "Reactive Power");
			doc.EndBlock();
		}

		private new void PrintF40(string id)
		{
			// Functions[0..1] are the impedance circles and Functions[2..3] are VC1 and VC2.
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 2; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				doc.PrintValue("Circle Diameter:", setpoints[n + ".DIAMETER"], "Ohm");
				doc.PrintSignedValue("Offset:", setpoints[n + ".OFFSET"], "Ohm");
				doc.PrintDelay(setpoints[n + ".DL"]);
			}
			// VC1 and VC2 keep their delays under "1.VCDL" and "2.VCDL".
			for (int i = 0; i < 2; i++) {
				StartSubBlock(function.Functions[i + 2], setpoints, "VC" + (i + 1));
				doc.PrintValue("Delay:", setpoints[(i + 1) + ".VCDL"], "Cycles");
			}
			doc.BeginSubBlock("Setting");
			// The voltage control and directional settings belong to the whole function and go
			// into a shared Setting sub-block.
			doc.PrintValue("Voltage Control:", setpoints["VC"], "V");
			doc.PrintValue("Directional Element:", setpoints["DIRECTIONAL"], "Degree");
			doc.EndBlock();
		}

		private new void PrintF46(string id)
		{
			// Definite time "DT" is Functions[0] and inverse time "IT" is Functions[1].
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "DT");
				PrintPUDL(setpoints["DT.PU"], "%");
			StartSubBlock(function.Functions[1], setpoints, "IT");
				doc.PrintValue("Pickup:", setpoints["IT.PU"], "%");
				doc.PrintValue("Time Dial:", setpoints["IT.TD"], null);
				doc.PrintValue("Maximum Time:", setpoints["IT.MAXTIME"], "Cycles");
				doc.PrintValue("Reset Time:", setpoints["IT.RESET"], "Second");
			doc.EndBlock();
		}

		private void PrintF49(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 2; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				doc.PrintValue("Max Overload Current:", setpoints[n + ".MAX"], "A");
				doc.PrintValue("Time Constant:", setpoints[n + ".TC"], "min");
			}
			doc.EndBlock();
		}

		private void PrintF50DT(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 2; i++) {
				string n = (i + 1).ToString();
				// Each 50DT stage has a separate pickup per phase, keyed n.APU, n.BPU and n.CPU.
				StartSubBlock(function.Functions[i], setpoints, n);
				foreach (char phase in "ABC") {
					doc.PrintValue("Pickup (" + phase + "):", setpoints[n + "." + phase + "PU"], "A");
				}
				doc.PrintDelay(setpoints[n + ".DL"]);
			}
			doc.EndBlock();
		}

		private new void PrintF50BF(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintValue("Phase Current:", setpoints["1.PU"], "A");
				PrintOption("Phase Current Select:", setpoints["1.PENABLE"], 1);
				doc.PrintValue("Neutral Current:", setpoints["1.NPU"], "A");
				PrintOption("Neutral Current Select:", setpoints["1.NENABLE"], 1);
				doc.PrintDelay(setpoints["1.DL"]);
				doc.PrintValue("Input Initiate:", InitiateInputsToString(setpoints["1.IINIT"], setpoints["1.IINITE"]));
				doc.PrintValue("Output Initiate:", OutputsToString(setpoints["1.OINIT"], setpoints["1.OINITE"]));
			doc.EndBlock();
		}

		private void PrintF51V(string id)
		{
			// PrintF51 leaves the block open, so the voltage control lines join it before it is
			// closed.
			CSetpoints setpoints = PrintF51(id);
			Select("Voltage Control Option:", setpoints["1.VC"], "Disabled", "Voltage Control", "Voltage Restraint");
			doc.PrintValue("Voltage Control:", setpoints["1.VOLTAGE"], "V");
			doc.EndBlock();
		}

		private void PrintF51N(string id)
		{
			// No extra lines follow the inverse time stage for 51N, so the block is closed at
			// once.
			PrintF51(id);
			doc.EndBlock();
		}

		/// <summary>
		/// Begins the block and prints the inverse time stage "1". The caller ends the block.
		/// </summary>
		private CSetpoints PrintF51(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// The sub-block is named after Functions[0], and its setpoints use the "1." prefix.
			PrintInverseTime(setpoints, function.Functions[0].Name, "1");
			return setpoints;
		}

		private new void PrintF59(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// SELECT is read once and serves all three stages.
			int select = setpoints["SELECT"].Value;
			for (int i = 0; i < 3; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				// Stage n uses bit n - 1 for positive and bit n + 2 for negative sequence.
				doc.PrintValue("Input Voltage Selection:", (select & (1 << i)) != 0 ? "Positive Sequence Voltage" : (select & (8 << i)) != 0 ? "Negative Sequence Voltage" : "Phase Voltage");
				PrintPUDL(setpoints[n + ".PU"], "V");
			}
			doc.EndBlock();
		}

		private void PrintF59D(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				// 1.VOPTION 0 prints "3V0" and 1 prints "VX".
				Select("Line Side Voltage:", setpoints["1.VOPTION"], "3V0", "VX");
				doc.PrintValue("Ratio:", setpoints["1.RATIO"], null);
				doc.PrintDelay(setpoints["1.DL"]);
				PrintOption("Positive Sequence Voltage Block Select:", setpoints["1.PSBLOCK"], 1);
				doc.PrintValue("Positive Sequence Voltage Block:", setpoints["1.PSVOLTAGE"], "V");
			doc.EndBlock();
		}

		private new void PrintF59N(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// The sequence-voltage inhibits are merged into group 59N only for the firmware that
			// has them. NZSENABLE holds the negative (1, 2, 4) and zero (8, 16, 32) selects.
			CSetpoint nzs = setpoints["NZSENABLE"];
			for (int i = 0; i < 3; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				PrintPUDL(setpoints[n + ".PU"], "V");
				if (nzs != null) {
					PrintOption("Neg. Seq. Voltage Inhibit Select:", nzs, 1 << i);
					doc.PrintValue("Neg. Seq. Voltage Inhibit (&gt;):", setpoints[n + ".NS"], "%");
					PrintOption("Zero Seq. Voltage Inhibit Select:", nzs, 8 << i);
					doc.PrintValue("Zero Seq. Voltage Inhibit (&lt;):", setpoints[n + ".ZS"], "%");
					// Bit i of ZSSELECT chooses the zero sequence source of stage i+1: set prints
					// "VX", clear prints "3V0".
					doc.PrintValue("Zero Seq. Voltage Selection:", (setpoints["ZSSELECT"].Value & (1 << i)) != 0 ? "VX" : "3V0");
				}
			}
			if (nzs != null) {
				doc.BeginSubBlock("Setting");
				// The 20 Hz injection mode belongs to the whole function, so it is printed once
				// after the stages.
				PrintOption("20Hz Injection Mode:", setpoints["20HZINJ"], 1);
			}
			doc.EndBlock();
		}

		private new void PrintF60FL(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintDelay(setpoints["1.DL"]);
				// 1.3PHASE 0 prints "Disable" and 1 prints "Enable".
				Select("Three Phase Fuse Loss Detection:", setpoints["1.3PHASE"], m_DisEnable);
				doc.PrintValue("Input Initiate:", InitiateInputsToString(setpoints["1.IINIT"], setpoints["1.IINITE"]));
			doc.EndBlock();
		}

		/// <summary>
		/// Printed in the order 64F #1, 64F #2, 64B, which is Functions[1], [2] and then [0].
		/// </summary>
		private void PrintF64FB(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 1; i <= 3; i++) {
				string n = i == 3 ? "B" : i.ToString();
				StartSubBlock(function.Functions[i % 3], setpoints, n);
				// The two field stages print in KOhm and the brush stage "B" in mV.
				PrintPUDL(setpoints[n + ".PU"], i == 3 ? "mV" : "KOhm");
			}
			// The injection frequency is shared by all three stages and printed after them.
			doc.PrintValue("Injection Frequency:", setpoints["INFREQ"], "Hz");
			doc.EndBlock();
		}

		private void PrintF64S(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				// One OPTION setpoint holds three selects, tested with masks 1 (undervoltage
				// inhibit), 16 (VN20min) and 32 (IN20min).
				CSetpoint option = setpoints["1.OPTION"];
				doc.PrintValue("Pickup:", setpoints["1.PU"], "mA");
				PrintOption("Undervoltage Inhibit Select:", option, 1);
				doc.PrintValue("Undervoltage Inhibit:", setpoints["1.INHIBIT"], "V");
				doc.PrintDelay(setpoints["1.DL"]);
				PrintOption("VN20min Select:", option, 16);
				// VNMIN, INMIN and the alarm outputs have no stage prefix, although they print
				// inside stage 1's sub-block.
				doc.PrintValue("VN20min:", setpoints["VNMIN"], "V");
				PrintOption("IN20min Select:", option, 32);
				doc.PrintValue("IN20min:", setpoints["INMIN"], "mA");
				doc.PrintValue("Alarm Outputs:", OutputsToString(setpoints["ALARM.O"], setpoints["ALARM.OE"]));
			doc.EndBlock();
		}

		private void PrintF67N(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "DT");
				doc.PrintValue("Pickup:", setpoints["DT.PU"], "A");
				doc.PrintDelay(setpoints["DT.DL"]);
				Select("Directional Element:", setpoints["DT.OPTION"], m_DisEnable);
			// The inverse time stage IT is printed by PrintInverseTime. Its directional option
			// follows directly after it.
			PrintInverseTime(setpoints, function.Functions[1].Name, "IT");
				Select("Directional Element:", setpoints["IT.OPTION"], m_DisEnable);
			// The angle, current and polarizing choices apply to both stages and are printed after
			// them.
			doc.PrintValue("Max Sensitivity Angle:", setpoints["ANGLE"], "Degree");
			Select("Operation Current Selection:", setpoints["CURRENTOPT"], "3I0", "IN");
			Select("Polarizing Quantity:", setpoints["POLAR"], "3V0 (Calculated)", "VN", "VX");
			doc.EndBlock();
		}

		private void PrintF78(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintValue("Circle Diameter:", setpoints["1.DIAMETER"], "Ohm");
				doc.PrintSignedValue("Offset:", setpoints["1.OFFSET"], "Ohm");
				doc.PrintValue("Blinder Impedance:", setpoints["1.BLINDER"], "Ohm");
				doc.PrintValue("Impedance Angle:", setpoints["1.IMPEDANGLE"], "Degree");
				doc.PrintValue("Pole Slip Counter:", setpoints["1.COUNTER"], null);
				doc.PrintValue("Pole Slip Reset Time:", setpoints["1.RESET"], "Cycles");
				doc.PrintDelay(setpoints["1.DL"]);
				Select("Trip on MHO Exit:", setpoints["1.EXIT"], m_DisEnable);
			doc.EndBlock();
		}

		private void PrintF81A(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// 81A has six stages. Only stage 1 has a high band pickup.
			for (int i = 0; i < 6; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				if (i == 0) {
					doc.PrintValue("High Band Pickup:", setpoints["1.HPU"], "Hz");
				}
				doc.PrintValue("Low Band Pickup:", setpoints[n + ".LPU"], "Hz");
				// The delay is 32 bits: HDL is the high word and LDL the low word.
				doc.PrintValue("Time Delay:", ((long)setpoints[n + ".HDL"].Value << 16 | (long)setpoints[n + ".LDL"].Value) + " Cycles");
			}
			doc.EndBlock();
		}

		private void PrintF81R(string id)
		{
			// PrintStages returns the group's setpoints, so the inhibit can be added before the
			// block is closed.
			CSetpoints setpoints = PrintStages(id, "Hz/s");
			doc.BeginSubBlock("Setting");
			doc.PrintValue("Negative Sequence Voltage Inhibit:", setpoints["INHIBIT"], "%");
			doc.EndBlock();
		}

		private new void PrintF87(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 2; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				doc.PrintValue("Pickup:", setpoints[n + ".PU"], "A");
				doc.PrintDelay(setpoints[n + ".DL"]);
				doc.PrintValue("Percent Slope:", setpoints[n + ".SLOPE"], "%");
			}
			// The CT correction is shared by both stages and printed once after them.
			doc.PrintValue("Phase CT Correction:", setpoints["CTCOR"], null);
			doc.EndBlock();
		}

		private void PrintF87GD(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintValue("Pickup:", setpoints["1.PU"], "A");
				// The delay is printed as a plain value in cycles, not through PrintDelay.
				doc.PrintValue("Pick-up Delay:", setpoints["1.DL"], "Cycles");
				doc.PrintValue("CT Ratio Correction:", setpoints["CTCOR"], null);
			doc.EndBlock();
		}

		private void PrintIPS(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			for (int i = 0; i < 6; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				// These initiating values each come from a single setpoint, unlike the pairs
				// passed in other groups.
				doc.PrintValue("Initiating Outputs:", OutputsToString(setpoints[n + ".OINIT"]));
				doc.PrintValue("Initiating Inputs:", InitiateInputsToString(setpoints[n + ".IINIT"]));
				doc.PrintValue("Initiating Function Pickup:", FunctionsToString(setpoints[n + ".FPICKUP1"]));
				doc.PrintValue("Initiating Function Timeout:", FunctionsToString(setpoints[n + ".FTIMEOUT1"]));
				Select("Initiating Logic Gate:", setpoints[n + ".GATE"], "AND", "OR", "NAND", "NOR");
				PrintOption("Initiate via Communication Point:", setpoints[n + ".COMMINIT"], 1);
				PrintOption("Block via Communication Point:", setpoints[n + ".COMMBLOCK"], 1);
				doc.PrintDelay(setpoints[n + ".DL"]);
				// The reset/dropout delay is printed only when the device firmware tag starts with
				// "150".
				if (CDeviceControl.DeviceControl.FirmwareVersionContextTag.StartsWith("150")) {
					doc.PrintValue("Reset/Dropout Delay:", setpoints[n + ".DRDL"], "Cycles");
				}
				// DROPTION holds one reset/dropout bit per block at 1 << index.
				doc.PrintValue("Reset/Dropout:", (setpoints["DROPTION"].Value & (1 << i)) != 0 ? "Drop" : "Reset");
				// PROFILE 0 prints "Not Activated", and values 1..4 print "#1".."#4".
				Select("Profile:", setpoints[n + ".PROFILE"], "Not Activated", "#1", "#2", "#3", "#4");
			}
			doc.EndBlock();
		}

		private void PrintBM(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				// The timing method is also the unit of the pickup and the accumulators.
				string unit = setpoints["1.OPTION"].Value != 0 ? "kA²Cycles" : "kA Cycles";
				doc.PrintValue("Pickup:", setpoints["1.PU"], unit);
				doc.PrintDelay(setpoints["1.DL"]);
				// The timing method line shows the unit string itself.
				doc.PrintValue("Timing Method:", unit);
				foreach (char phase in "ABC") {
					doc.PrintValue("Preset Accumulator Phase " + phase + ":", setpoints["1.ACC" + phase], unit);
				}
				doc.PrintValue("Input Initiate:", InitiateInputsToString(setpoints["1.IINIT"], setpoints["1.IINITE"]));
				doc.PrintValue("Output Initiate:", OutputsToString(setpoints["1.OINIT"], setpoints["1.OINITE"]));
			doc.EndBlock();
		}

		private void PrintTC(string id)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			StartSubBlock(function.Functions[0], setpoints, "1");
				doc.PrintDelay(setpoints["1.DL"]);
			doc.EndBlock();
		}

		private void PrintSERSetup(string id)
		{
			// Like PrintSystem, this block is opened directly, without a function or an enabled
			// flag.
			CSetpoints setpoints = m_SetpointsSet[id];
			doc.BeginBlock(id, "Setup Sequence of Events Recorder");
			doc.BeginSubBlock("Setup");
			// FPU, FTO and FDR each start a run of five words that FunctionsToString reads.
			doc.PrintValue("Function Pickup:", FunctionsToString(setpoints["FPU"]));
			doc.PrintValue("Function Trip:", FunctionsToString(setpoints["FTO"]));
			doc.PrintValue("Function Dropout:", FunctionsToString(setpoints["FDR"]));
			doc.PrintValue("Inputs Pickup:", InitiateInputsToString(setpoints["INPU"], setpoints["INPUE"]));
			doc.PrintValue("Outputs Pickup:", OutputsToString(setpoints["OUTPU"], setpoints["OUTPUE"]));
			doc.PrintValue("Inputs Drop:", InitiateInputsToString(setpoints["INDR"], setpoints["INDRE"]));
			doc.PrintValue("Outputs Drop:", OutputsToString(setpoints["OUTDR"], setpoints["OUTDRE"]));
			doc.EndBlock();
		}

		/// <summary>
		/// Begins the block and prints one sub-block per stage "1".."n" with pickup and delay. The
		/// caller ends the block.
		/// </summary>
		private CSetpoints PrintStages(string id, string unit)
		{
			CSetpoints setpoints = BeginFunction(id, out CFunction function);
			// The number of stages comes from the function, so 27, 59X, 50, 50N and 81R each print
			// as many stages as their function has.
			for (int i = 0; i < function.Functions.Count; i++) {
				string n = (i + 1).ToString();
				StartSubBlock(function.Functions[i], setpoints, n);
				PrintPUDL(setpoints[n + ".PU"], unit);
			}
			return setpoints;
		}

		private CSetpoints BeginFunction(string id, out CFunction function)
		{
			// id must be present in functions. Its Description goes into the title and its Enabled
			// flag is passed to the block.
			function = functions[id];
			doc.BeginBlock(id, id + ": " + function.Description, function.Enabled);
			return m_SetpointsSet[id];
		}

		private void Select(string caption, CSetpoint s, params string[] names)
		{
			// The caption array must cover every value the setpoint can hold. A negative or
			// too-large value throws.
			doc.PrintValue(caption, names[s.Value]);
		}

		private void PrintOption(string caption, CSetpoint s, int mask)
		{
			// Example: mask 16 with value 0x11 prints enabled, and mask 2 with the same value
			// prints disabled.
			PrintEnable(caption, (s.Value & mask) != 0);
		}

		/// <summary>
		/// The sub-functions whose bit is set in the five words from first (as FunctionStatus).
		/// </summary>
		private string FunctionsToString(CSetpoint first)
		{
			// Reads first and the four setpoints that follow it through Next. Those four links
			// must exist, or the loop dereferences null.
			int[] words = new int[5];
			for (int i = 0; i < words.Length; i++, first = first.Next) {
				words[i] = first.Value;
			}
			List<string> names = new List<string>();
			// Names appear in SubFunctions order, whatever order the bits have. CheckBit receives
			// all five words.
			for (int i = 0; i < functions.SubFunctions.Count; i++) {
				if (functions.SubFunctions[i].CheckBit(words)) {
					names.Add(functions.SubFunctions[i].Name);
				}
			}
			// The names are joined with commas and no spaces. The result is an empty string when
			// no bit matches.
			return string.Join(",", names.ToArray());
		}
	}
}
