/*
 * Declares enums with explicit values and fixed COM GUIDs, so the exported and imported
 * type-library definitions of these types agree.
 */
namespace GarmeVanRuntimeLib
{
	// get rid of compiler Warnings like "Exported type doesn't match imported type..."

	[System.Runtime.InteropServices.GuidAttribute("19803929-0F27-4129-A3F7-154A836EA1C9")]
	public enum e_EmailPriority
	{
		/// <summary>
		/// Priority values are 1, 3 and 5, not consecutive, so code converting to or from numbers
		/// must use these exact values.
		/// </summary>
		e_HighPriority = 1,
		e_NormalPriority = 3,
		e_LowPriority = 5
	}

	[System.Runtime.InteropServices.GuidAttribute("03471E9E-B272-4D89-B0B7-CC8840800CCD")]
	public enum e_EmailAuth
	{
		e_None = 1,
		e_POPBeforeSmtp = 2,
		e_SMTPAuth = 3
	}

	[System.Runtime.InteropServices.GuidAttribute("F250D86A-CFF5-4E49-92A7-407E13F5754A")]
	public enum e_WindowType
	{
		MainWindow = 1,
		BrowserWindow = 2,
		Application = 3,
		AdvertisementWindow = 4,
	}
}
