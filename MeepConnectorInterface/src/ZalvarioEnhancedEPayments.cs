/*
 * Exposes the add-in's own Dexterity dictionary to .NET code: one form, two global functions and
 * one global flag, each reached through a static property of a nested class. The OriginalName
 * attributes carry the resource names that the dictionary itself uses.
 */
using Microsoft.Dexterity.Bridge;
using MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary;

namespace MeepConnectorInterface
{
	/// <summary>
	/// ZalvarioEnhancedEPayments dictionary accessor.
	/// Gives the add-in the form, global functions and globals of its own dictionary.
	/// </summary>
	public static class ZalvarioEnhancedEPayments
	{
		public static class Forms
		{
			[OriginalNameAttribute("MeepIntegrationInterface")]
			public static MeepIntegrationInterfaceForm MeepIntegrationInterface
			{
				get { return MeepIntegrationInterfaceForm.Instance; }
			}
		}

		public static class Functions
		{
			[OriginalNameAttribute("GetCompileVersion")]
			public static GetCompileVersionFunction GetCompileVersion
			{
				get { return GetCompileVersionFunction._Instance; }
			}
			[OriginalNameAttribute("GetGpMessage")]
			public static GetGpMessageFunction GetGpMessage
			{
				get { return GetGpMessageFunction._Instance; }
			}
		}

		public static class Globals
		{
			[OriginalNameAttribute("MeepSuppressVoidMessages")]
			public static FieldReadOnly<bool> MeepSuppressVoidMessages
			{
				// Looks the global up by its dictionary name on every read and casts it, so a
				// global of another field type would make the cast throw InvalidCastException.
				get { return (FieldReadOnly<bool>)root.Dictionary.Globals["MeepSuppressVoidMessages"]; }
			}
		}
	}
}
