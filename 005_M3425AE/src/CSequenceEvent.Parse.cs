using System;
using Setpoint;

namespace M3425AE
{
    /// <summary>
    /// Decoding of the event records: issue [J].
    /// </summary>
    public partial class CSequenceEvent
    {
        private bool ParseEventData(CCollectionBase events, CCollectionBase definitions, int index, byte[] buffer)
        {
            throw new NotImplementedException("[J] CSequenceEvent.ParseEventData");
        }

        private static unsafe bool ParseBinaryEventData(CCollectionBase events, CCollectionBase definitions, int index, byte* data, int size)
        {
            throw new NotImplementedException("[J] CSequenceEvent.ParseBinaryEventData");
        }
    }
}
