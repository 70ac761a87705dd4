/*
 * Holds a title and an Action named Activated for a toolbar entry; both start as null.
 */
namespace DRALADEX.Navigation
{
	public class ToolbarArgs
	{
		public string Title { get; set; }
		public Action Activated { get; set; }
	}
}
