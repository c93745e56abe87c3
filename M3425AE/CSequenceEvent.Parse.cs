/*
 * Checks a raw event record and adds it to the event collection, keyed by its index. The record
 * must be at least one SERStruct long, and its bytes must sum to zero modulo 256. Changed input
 * and output bits are split by their current state into picked-up and dropped masks. The scaled
 * metering values are formatted against the METERING names in definitions.
 */
using System;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// Decodes an event record (the framed SERStruct layout) into the event collection of the
    /// viewer: T time, IP/ID picked up/dropped inputs, OP/OD outputs, F functions, METERING values.
    /// </summary>
    public partial class CSequenceEvent
    {
        private unsafe bool ParseEventData(CCollectionBase events, CCollectionBase definitions, int index, byte[] buffer)
        {
            // Pins the buffer so the pointer stays valid while the record is parsed.
            fixed (byte* data = &buffer[0])
            {
                return ParseBinaryEventData(events, definitions, index, data, buffer.Length);
            }
        }

        private static unsafe bool ParseBinaryEventData(CCollectionBase events, CCollectionBase definitions, int index, byte* data, int size)
        {
            // Byte addition wraps, so the sum is taken modulo 256; for example, bytes 0x80 and
            // 0x80 sum to 0.
            byte sum = 0;
            for (int i = 0; i < size; i++)
            {
                sum += data[i];
            }
            if (size < sizeof(SERStruct) || sum != 0)
            {
                return false;
            }

            SERStruct* p = (SERStruct*)data;
            CCollectionBase evt = new CCollectionBase();
            evt.Add("T", p->GetDateTimeString());
            // A picked-up input changed and is now set. Extended inputs go to bit 16 and up.
            evt.Add("IP", (p->Input & p->Input_Change) | ((p->Input_Ext & p->Input_Change_Ext) << 16));
            // A dropped input changed and is now clear. The & 0xff clears the upper bits that ~
            // sets, keeping eight bits per part.
            evt.Add("ID", (~p->Input & p->Input_Change & 0xff) | ((~p->Input_Ext & p->Input_Change_Ext & 0xff) << 16));
            // Extended outputs start at bit 8.
            evt.Add("OP", (p->Output & p->Output_Change) | ((p->Output_Ext & p->Output_Change_Ext) << 8));
            // Extended dropped outputs keep 16 bits before the shift.
            evt.Add("OD", (~p->Output & p->Output_Change & 0xff) | ((~p->Output_Ext & p->Output_Change_Ext & 0xffff) << 8));

            CCollectionBase faults = new CCollectionBase();
            // Function i+1 is bit i & 15 of word i >> 4; for example, function 20 (i = 19) is bit
            // 3 of word 1.
            for (int i = 0; i < 80; i++)
            {
                int bit = 1 << (i & 15);
                if ((p->PickupTrip_Changed[i >> 4] & bit) != 0)
                {
                    // Trip takes precedence over pickup. A changed bit with neither set is
                    // reported as dropped out.
                    faults.Add("Function " + (i + 1), (p->Trip[i >> 4] & bit) != 0 ? "Tripped" : (p->Pickup[i >> 4] & bit) != 0 ? "Picked up" : "Dropped out");
                }
            }
            evt.Add("F", faults);

            // Fixed-point fields: each divisor sets the decimal places, so a VA of 1234 becomes
            // 123.4. DeltaF takes DeltaSign's sign, and Cur_Profile is shown 1-based. The values
            // are paired with the NAME entries by position.
            double[] values = {
                p->VA / 10.0, p->VB / 10.0, p->VC / 10.0, p->VTN / 10.0, p->VX / 10.0, p->VPS / 10.0, p->VNS / 10.0, p->VZS / 10.0,
                p->IA / 100.0, p->IB / 100.0, p->IC / 100.0, p->In / 100.0, p->Ia / 100.0, p->Ib / 100.0, p->Ic / 100.0,
                p->IPS / 100.0, p->INS / 100.0, p->IZS / 100.0, p->Ia_Diff / 100.0, p->Ib_Diff / 100.0, p->Ic_Diff / 100.0,
                p->Rab / 100.0, p->Xab / 100.0, p->Rbc / 100.0, p->Xbc / 100.0, p->Rca / 100.0, p->Xca / 100.0,
                p->Bus_Freq / 100.0, p->VHz / 10.0, p->ROC_Freq / 100.0, p->RealPower / 1000.0, p->ReactPower / 1000.0,
                p->RealPS / 100.0, p->ReactPS / 100.0, p->PhaseAngle / 10.0,
                p->DeltaV / 10.0, (p->DeltaSign < 0 ? -p->DeltaF : p->DeltaF) / 1000.0, p->VG / 10.0, p->F59D_Max / 10.0,
                p->F59D / 100.0, p->Rotor_Insultation, p->Vbrush, p->Vstator / 10.0, p->Istator / 10.0, p->Cur_Profile + 1 };
            string[] names = (string[])((CCollectionBase)definitions["METERING"])["NAME"];
            string[] metering = new string[names.Length];
            for (int i = 0; i < metering.Length; i++)
            {
                // Names beyond the values get empty strings, and values beyond the names are
                // dropped. "0.###" prints up to three decimals, so 2.50 prints as 2.5.
                metering[i] = i < values.Length ? values[i].ToString("0.###") : "";
            }
            evt.Add("METERING", metering);
            events.Add(index.ToString(), evt);
            return true;
        }
    }
}
