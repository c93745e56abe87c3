namespace M3420
{
    /// <summary>
    /// The metering box of M3425AE; Next is typed for the boxes of this namespace.
    /// </summary>
    public class MeteringBox : M3425AE.MeteringBox
    {
        public new MeteringBox Next
        {
            get { return (MeteringBox)base.Next; }
            set { base.Next = value; }
        }
    }
}
