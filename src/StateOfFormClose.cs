/*
 * Defines five enum values, Exit through None, numbered from zero by default.
 */
namespace VBExam
{
	public enum StateOfFormClose
	{
		Exit,
		Cancel,
		Close,
		Hide,
		None
	}
}
