/*
 * Counts holds up and down on a TLSOwner reached through a raw pointer.
 */
namespace SELVONOR
{
	internal static class Module1
	{
		internal static unsafe void AddHold(TLSOwner* pLSOwner)
		{
			pLSOwner->m_nHolds++;
		}

		internal static unsafe void ReleaseHold(TLSOwner* pLSOwner)
		{
			pLSOwner->m_nHolds--;
		}
	}
}
