namespace SELVONOR
{
	internal static class Module1
	{
		internal static unsafe void prh(TLSOwner* pLSOwner)
		{
			pLSOwner->m_nHolds++;
		}

		internal static unsafe void pri(TLSOwner* pLSOwner)
		{
			pLSOwner->m_nHolds--;
		}
	}
}
