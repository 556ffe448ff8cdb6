using System;
using Microsoft.Dexterity.Bridge;

namespace Microsoft.Dexterity.Applications.MultiBatchManagementDictionary
{
	/// <summary>
	/// Represents the table "SY_Company_MSTR" as a form declares it.
	/// </summary>
	[OriginalName("SY_Company_MSTR")]
	public class SyCompanyMstrTable : Microsoft.Dexterity.Bridge.Table
	{
		internal SyCompanyMstrTable(string formName)
			: base(formName, "SY_Company_MSTR")
		{
		}
	}

	/// <summary>
	/// Represents the table "MPP_Company_SETP" as a form declares it.
	/// </summary>
	[OriginalName("MPP_Company_SETP")]
	public class MppCompanySetpTable : Microsoft.Dexterity.Bridge.Table
	{
		internal MppCompanySetpTable(string formName)
			: base(formName, "MPP_Company_SETP")
		{
		}
	}

	/// <summary>
	/// Represents the table "MPP_Company_Printer_SETP" as a form declares it.
	/// </summary>
	[OriginalName("MPP_Company_Printer_SETP")]
	public class MppCompanyPrinterSetpTable : Microsoft.Dexterity.Bridge.Table
	{
		internal MppCompanyPrinterSetpTable(string formName)
			: base(formName, "MPP_Company_Printer_SETP")
		{
		}
	}

	/// <summary>
	/// Represents the table "MMM_Setup" as a form declares it.
	/// </summary>
	[OriginalName("MMM_Setup")]
	public class MmmSetupTable : Microsoft.Dexterity.Bridge.Table
	{
		internal MmmSetupTable(string formName)
			: base(formName, "MMM_Setup")
		{
		}
	}

	/// <summary>
	/// Represents the table "SY_Users_MSTR" as a form declares it.
	/// </summary>
	[OriginalName("SY_Users_MSTR")]
	public class SyUsersMstrTable : Microsoft.Dexterity.Bridge.Table
	{
		internal SyUsersMstrTable(string formName)
			: base(formName, "SY_Users_MSTR")
		{
		}
	}

	/// <summary>
	/// Represents the table "SY_Registration" as a form declares it.
	/// </summary>
	[OriginalName("SY_Registration")]
	public class SyRegistrationTable : Microsoft.Dexterity.Bridge.Table
	{
		internal SyRegistrationTable(string formName)
			: base(formName, "SY_Registration")
		{
		}
	}

	/// <summary>
	/// Represents the table "Batch_Headers" as a form declares it.
	/// </summary>
	[OriginalName("Batch_Headers")]
	public class BatchHeadersTable : Microsoft.Dexterity.Bridge.Table
	{
		internal BatchHeadersTable(string formName)
			: base(formName, "Batch_Headers")
		{
		}
	}
}
