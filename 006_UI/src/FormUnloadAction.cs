/*
 * Three form unload outcomes: Unload is -1, Save 0, Revert 1.
 */
namespace UI
{
	public enum FormUnloadAction 
	{
		Unload = -1,
		Save = 0,
		Revert = 1,
	}
}
