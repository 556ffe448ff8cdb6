using System;
using Microsoft.Dexterity.Bridge;

namespace Microsoft.Dexterity.Applications.MekormaMicrDictionary
{
	/// <summary>
	/// syUserTasks table definition.
	/// Instances of this class represent the table syUserTasks as a form declares it.
	/// </summary>
	[OriginalNameAttribute("syUserTasks")]
	public class SyUserTasksTable : Table
	{
		internal SyUserTasksTable(string formName) : base(formName, "syUserTasks")
		{ }
	}

	/// <summary>
	/// SY_Company_MSTR table definition.
	/// Instances of this class represent the table SY_Company_MSTR as a form declares it.
	/// </summary>
	[OriginalNameAttribute("SY_Company_MSTR")]
	public class SyCompanyMstrTable : Table
	{
		internal SyCompanyMstrTable(string formName) : base(formName, "SY_Company_MSTR")
		{ }
	}

	/// <summary>
	/// Batch_Headers table definition.
	/// Instances of this class represent the table Batch_Headers as a form declares it.
	/// </summary>
	[OriginalNameAttribute("Batch_Headers")]
	public class BatchHeadersTable : Table
	{
		internal BatchHeadersTable(string formName) : base(formName, "Batch_Headers")
		{ }
	}

	/// <summary>
	/// SY_Users_MSTR table definition.
	/// Instances of this class represent the table SY_Users_MSTR as a form declares it.
	/// </summary>
	[OriginalNameAttribute("SY_Users_MSTR")]
	public class SyUsersMstrTable : Table
	{
		internal SyUsersMstrTable(string formName) : base(formName, "SY_Users_MSTR")
		{ }
	}

	/// <summary>
	/// PM_Vendor_MSTR table definition.
	/// Instances of this class represent the table PM_Vendor_MSTR as a form declares it.
	/// </summary>
	[OriginalNameAttribute("PM_Vendor_MSTR")]
	public class PmVendorMstrTable : Table
	{
		internal PmVendorMstrTable(string formName) : base(formName, "PM_Vendor_MSTR")
		{ }
	}

	/// <summary>
	/// PM_Payment_WORK table definition.
	/// Instances of this class represent the table PM_Payment_WORK as a form declares it.
	/// </summary>
	[OriginalNameAttribute("PM_Payment_WORK")]
	public class PmPaymentWorkTable : Table
	{
		internal PmPaymentWorkTable(string formName) : base(formName, "PM_Payment_WORK")
		{ }
	}

	/// <summary>
	/// PM_Apply_To_WORK_OPEN table definition.
	/// Instances of this class represent the table PM_Apply_To_WORK_OPEN as a form declares it.
	/// </summary>
	[OriginalNameAttribute("PM_Apply_To_WORK_OPEN")]
	public class PmApplyToWorkOpenTable : Table
	{
		internal PmApplyToWorkOpenTable(string formName) : base(formName, "PM_Apply_To_WORK_OPEN")
		{ }
	}

	/// <summary>
	/// ME_Threshold_Approval_WORK table definition.
	/// Instances of this class represent the table ME_Threshold_Approval_WORK as a form declares it.
	/// </summary>
	[OriginalNameAttribute("ME_Threshold_Approval_WORK")]
	public class MeThresholdApprovalWorkTable : Table
	{
		// The static global instance variable.
		private static MeThresholdApprovalWorkTable instance = null;

		internal MeThresholdApprovalWorkTable(string formName) : base(formName, "ME_Threshold_Approval_WORK")
		{ }

		private MeThresholdApprovalWorkTable(TableReferenceValue reference) : base(reference)
		{ }

		/// <summary>
		/// Gets the shared instance that turns a table parameter back into a ME_Threshold_Approval_WORK table.
		/// </summary>
		[CLSCompliant(false)]
		public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeThresholdApprovalWorkTable _Instance
		{
			get
			{
				if (instance == null)
					instance = new MeThresholdApprovalWorkTable("");
				return instance;
			}
		}

		/// <summary>
		/// Gets a table that refers to the same table as the reference a script handed on.
		/// </summary>
		public MeThresholdApprovalWorkTable Clone(TableReferenceValue reference)
		{
			return new MeThresholdApprovalWorkTable(reference);
		}
	}

	/// <summary>
	/// ME_PowerApproval table definition.
	/// Instances of this class represent the table ME_PowerApproval as a form declares it.
	/// </summary>
	[OriginalNameAttribute("ME_PowerApproval")]
	public class MePowerApprovalTable : Table
	{
		internal MePowerApprovalTable(string formName) : base(formName, "ME_PowerApproval")
		{ }
	}

	/// <summary>
	/// ME_PowerApproval_Users table definition.
	/// Instances of this class represent the table ME_PowerApproval_Users as a form declares it.
	/// </summary>
	[OriginalNameAttribute("ME_PowerApproval_Users")]
	public class MePowerApprovalUsersTable : Table
	{
		internal MePowerApprovalUsersTable(string formName) : base(formName, "ME_PowerApproval_Users")
		{ }
	}

	/// <summary>
	/// ME_PowerApprovalDetail table definition.
	/// Instances of this class represent the table ME_PowerApprovalDetail as a form declares it.
	/// </summary>
	[OriginalNameAttribute("ME_PowerApprovalDetail")]
	public class MePowerApprovalDetailTable : Table
	{
		internal MePowerApprovalDetailTable(string formName) : base(formName, "ME_PowerApprovalDetail")
		{ }
	}

	/// <summary>
	/// ME_PowerApproval_Email table definition.
	/// Instances of this class represent the table ME_PowerApproval_Email as a form declares it.
	/// </summary>
	[OriginalNameAttribute("ME_PowerApproval_Email")]
	public class MePowerApprovalEmailTable : Table
	{
		internal MePowerApprovalEmailTable(string formName) : base(formName, "ME_PowerApproval_Email")
		{ }
	}
}
