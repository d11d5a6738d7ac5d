namespace SELVONOR
{
	public struct TLSOwner
	{
		// The holds taken on this owner: Module1.AddHold counts up, ReleaseHold down.
		public int m_nHolds;
	}
}
