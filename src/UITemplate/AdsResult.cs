/*
 * Declares an enumeration in UITemplate that has no named members.
 */
namespace UITemplate
{
	public enum AdsResult
	{
	}
}
