using Microsoft.Dexterity.Bridge;
using Microsoft.Dexterity.Applications.MekormaMicrDictionary;

namespace Microsoft.Dexterity.Applications
{
	/// <summary>
	/// MekormaMicr dictionary accessor.
	/// Gives callers outside this assembly the form proxies of the dictionary.
	/// </summary>
	public static class MekormaMicr
	{
		public static class Forms
		{
			[OriginalNameAttribute("meFlowObj")]
			public static MeFlowObjForm MeFlowObj
			{
				get { return MeFlowObjForm.Instance; }
			}
		}
	}
}
