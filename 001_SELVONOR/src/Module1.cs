namespace SELVONOR
{
	internal static class Module1
	{
		internal static unsafe void qwj(TLSOwner* pLSOwner)
		{
			pLSOwner->m_nHolds++;
		}

		internal static unsafe void qwk(TLSOwner* pLSOwner)
		{
			pLSOwner->m_nHolds--;
		}
	}
}
