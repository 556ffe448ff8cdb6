using Microsoft.Dexterity.Bridge;
using Microsoft.Dexterity.Applications.MultiBatchManagementDictionary;

namespace Microsoft.Dexterity.Applications
{
	/// <summary>
	/// Gives callers outside this assembly the form proxies of the MultiBatchManagement dictionary.
	/// </summary>
	public static class MultiBatchManagement
	{
		public static class Forms
		{
			/// <summary>
			/// Represents the form "MPP_Company_Setup".
			/// </summary>
			[OriginalName("MPP_Company_Setup")]
			public static MppCompanySetupForm MppCompanySetup { get { return MppCompanySetupForm.Instance; } }
		}
	}
}
