namespace SELVONOR
{
	public struct TLSOwner
	{
		// The holds taken on this owner: Module1's first helper counts up, the second down.
		public int m_nHolds;
	}
}
