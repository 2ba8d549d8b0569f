/*
 * The kind of each layout element; a layout's type field starts as None.
 */
namespace Obvobex.AGUI
{
	public enum LayoutType
	{
		None,
		ScrollView,
		VScrollbar,
		VScrollbarArea,
		VScrollbarHandle,
		VScrollbarUButton
	}
}
