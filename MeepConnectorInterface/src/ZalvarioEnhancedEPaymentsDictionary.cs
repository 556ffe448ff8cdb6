using System;
using Microsoft.Dexterity.Bridge;

namespace MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary
{
	/// <summary>
	/// MeepIntegrationInterface dictionary definition.
	/// Instances of this class represent the MeepIntegrationInterface form.
	/// </summary>
	[OriginalNameAttribute("MeepIntegrationInterface")]
	public class MeepIntegrationInterfaceForm : FormProxy
	{
		#region Static

		private static MeepIntegrationInterfaceForm instance = null;

		internal static MeepIntegrationInterfaceForm Instance
		{
			get
			{
				if (instance == null)
					instance = new MeepIntegrationInterfaceForm();
				return instance;
			}
		}

		#endregion Static

		#region Form procedures and functions

		public MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.FormProcedures Procedures
		{
			get { return procedures; }
		}

		public MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.FormFunctions Functions
		{
			get { return functions; }
		}

		private MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.FormProcedures procedures = new FormProcedures();
		private MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.FormFunctions functions = new FormFunctions();
		#endregion Form procedures and functions

		#region Constructor

		protected MeepIntegrationInterfaceForm() : base(root.Dictionary.Forms["MeepIntegrationInterface"])
		{ }

		#endregion Constructor

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// InitialiseIntegration procedure definition.
		/// Instances of this class represent the procedure InitialiseIntegration.
		/// </summary>
		public class InitialiseIntegrationProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// InitialiseIntegration procedure event arguments.
			/// Instances of this class hold the values of the procedure InitialiseIntegration that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					this._InSessionId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
				}

				private System.String _InSessionId;
				
				public virtual System.String inParam1 { get { return this._InSessionId; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static InitialiseIntegrationProcedure instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private InitialiseIntegrationProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Procedures["InitialiseIntegration"]; }
			}

			/// <summary>
			/// InitialiseIntegration instance property.
			/// Gets the instance that wraps the 'InitialiseIntegration' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.InitialiseIntegrationProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new InitialiseIntegrationProcedure();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// InitializeQualification function definition.
		/// Instances of this class represent the function InitializeQualification.
		/// </summary>
		public class InitializeQualificationFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// InitializeQualification function event arguments.
			/// Instances of this class hold the values of the function InitializeQualification that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _InCompanyDatabase;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inParam2 { get { return this._InCompanyDatabase; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static InitializeQualificationFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private InitializeQualificationFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["InitializeQualification"]; }
			}

			/// <summary>
			/// InitializeQualification instance property.
			/// Gets the instance that wraps the 'InitializeQualification' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.InitializeQualificationFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new InitializeQualificationFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// AddCompany function definition.
		/// Instances of this class represent the function AddCompany.
		/// </summary>
		public class AddCompanyFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// AddCompany function event arguments.
			/// Instances of this class hold the values of the function AddCompany that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InCompanyDatabase;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam3 { get { return this._InCompanyDatabase; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static AddCompanyFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private AddCompanyFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["AddCompany"]; }
			}

			/// <summary>
			/// AddCompany instance property.
			/// Gets the instance that wraps the 'AddCompany' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.AddCompanyFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new AddCompanyFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// SaveQualification function definition.
		/// Instances of this class represent the function SaveQualification.
		/// </summary>
		public class SaveQualificationFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SaveQualification function event arguments.
			/// Instances of this class hold the values of the function SaveQualification that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
				}

				private System.Boolean _OutResult;

				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SaveQualificationFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SaveQualificationFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["SaveQualification"]; }
			}

			/// <summary>
			/// SaveQualification instance property.
			/// Gets the instance that wraps the 'SaveQualification' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SaveQualificationFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new SaveQualificationFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// SendVendorUpdates function definition.
		/// Instances of this class represent the function SendVendorUpdates.
		/// </summary>
		public class SendVendorUpdatesFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SendVendorUpdates function event arguments.
			/// Instances of this class hold the values of the function SendVendorUpdates that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InChangesOnly = (System.Boolean)Convert.ChangeType(args[1].Value, typeof(System.Boolean));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.Boolean _InChangesOnly;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.Boolean inParam2 { get { return this._InChangesOnly; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SendVendorUpdatesFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SendVendorUpdatesFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["SendVendorUpdates"]; }
			}

			/// <summary>
			/// SendVendorUpdates instance property.
			/// Gets the instance that wraps the 'SendVendorUpdates' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SendVendorUpdatesFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new SendVendorUpdatesFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// DeploymentCreateResources function definition.
		/// Instances of this class represent the function DeploymentCreateResources.
		/// </summary>
		public class DeploymentCreateResourcesFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// DeploymentCreateResources function event arguments.
			/// Instances of this class hold the values of the function DeploymentCreateResources that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._IoMessage = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _IoMessage;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inoutParam2 { get { return this._IoMessage; } set { this._IoMessage = value; this._arguments[1].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static DeploymentCreateResourcesFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private DeploymentCreateResourcesFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["DeploymentCreateResources"]; }
			}

			/// <summary>
			/// DeploymentCreateResources instance property.
			/// Gets the instance that wraps the 'DeploymentCreateResources' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.DeploymentCreateResourcesFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new DeploymentCreateResourcesFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetCompanyDeclinedStatus function definition.
		/// Instances of this class represent the function GetCompanyDeclinedStatus.
		/// </summary>
		public class GetCompanyDeclinedStatusFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetCompanyDeclinedStatus function event arguments.
			/// Instances of this class hold the values of the function GetCompanyDeclinedStatus that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _InCompanyDatabase;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inParam2 { get { return this._InCompanyDatabase; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetCompanyDeclinedStatusFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetCompanyDeclinedStatusFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GetCompanyDeclinedStatus"]; }
			}

			/// <summary>
			/// GetCompanyDeclinedStatus instance property.
			/// Gets the instance that wraps the 'GetCompanyDeclinedStatus' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetCompanyDeclinedStatusFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetCompanyDeclinedStatusFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetRegistrationInfo function definition.
		/// Instances of this class represent the function GetRegistrationInfo.
		/// </summary>
		public class GetRegistrationInfoFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetRegistrationInfo function event arguments.
			/// Instances of this class hold the values of the function GetRegistrationInfo that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._IoSubdomain = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._IoAccessKey = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
					this._IoCheckbookId = (System.String)Convert.ChangeType(args[4].Value, typeof(System.String));
					this._IoBankAccountId = (System.Int16)Convert.ChangeType(args[5].Value, typeof(System.Int16));
					this._IoMessage = (System.String)Convert.ChangeType(args[6].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _InCompanyDatabase;
				
				private System.String _IoSubdomain;
				
				private System.String _IoAccessKey;
				
				private System.String _IoCheckbookId;
				
				private System.Int16 _IoBankAccountId;
				
				private System.String _IoMessage;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inParam2 { get { return this._InCompanyDatabase; } }
				
				public virtual System.String inoutParam3 { get { return this._IoSubdomain; } set { this._IoSubdomain = value; this._arguments[2].Value = value; } }
				
				public virtual System.String inoutParam4 { get { return this._IoAccessKey; } set { this._IoAccessKey = value; this._arguments[3].Value = value; } }
				
				public virtual System.String inoutParam5 { get { return this._IoCheckbookId; } set { this._IoCheckbookId = value; this._arguments[4].Value = value; } }
				
				public virtual System.Int16 inoutParam6 { get { return this._IoBankAccountId; } set { this._IoBankAccountId = value; this._arguments[5].Value = value; } }
				
				public virtual System.String inoutParam7 { get { return this._IoMessage; } set { this._IoMessage = value; this._arguments[6].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetRegistrationInfoFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetRegistrationInfoFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GetRegistrationInfo"]; }
			}

			/// <summary>
			/// GetRegistrationInfo instance property.
			/// Gets the instance that wraps the 'GetRegistrationInfo' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetRegistrationInfoFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetRegistrationInfoFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// ProcessPaymentFileResponse function definition.
		/// Instances of this class represent the function ProcessPaymentFileResponse.
		/// </summary>
		public class ProcessPaymentFileResponseFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// ProcessPaymentFileResponse function event arguments.
			/// Instances of this class hold the values of the function ProcessPaymentFileResponse that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentFileId = (System.Int32)Convert.ChangeType(args[2].Value, typeof(System.Int32));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _InCompanyDatabase;
				
				private System.Int32 _InPaymentFileId;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inParam2 { get { return this._InCompanyDatabase; } }
				
				public virtual System.Int32 inParam3 { get { return this._InPaymentFileId; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static ProcessPaymentFileResponseFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private ProcessPaymentFileResponseFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["ProcessPaymentFileResponse"]; }
			}

			/// <summary>
			/// ProcessPaymentFileResponse instance property.
			/// Gets the instance that wraps the 'ProcessPaymentFileResponse' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.ProcessPaymentFileResponseFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new ProcessPaymentFileResponseFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// SendPaymentFile function definition.
		/// Instances of this class represent the function SendPaymentFile.
		/// </summary>
		public class SendPaymentFileFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SendPaymentFile function event arguments.
			/// Instances of this class hold the values of the function SendPaymentFile that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentFileId = (System.Int32)Convert.ChangeType(args[2].Value, typeof(System.Int32));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _InCompanyDatabase;
				
				private System.Int32 _InPaymentFileId;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inParam2 { get { return this._InCompanyDatabase; } }
				
				public virtual System.Int32 inParam3 { get { return this._InPaymentFileId; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SendPaymentFileFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SendPaymentFileFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["SendPaymentFile"]; }
			}

			/// <summary>
			/// SendPaymentFile instance property.
			/// Gets the instance that wraps the 'SendPaymentFile' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SendPaymentFileFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new SendPaymentFileFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GenerateVendorMaster function definition.
		/// Instances of this class represent the function GenerateVendorMaster.
		/// </summary>
		public class GenerateVendorMasterFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GenerateVendorMaster function event arguments.
			/// Instances of this class hold the values of the function GenerateVendorMaster that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _InCompanyDatabase;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inParam2 { get { return this._InCompanyDatabase; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GenerateVendorMasterFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GenerateVendorMasterFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GenerateVendorMaster"]; }
			}

			/// <summary>
			/// GenerateVendorMaster instance property.
			/// Gets the instance that wraps the 'GenerateVendorMaster' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GenerateVendorMasterFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GenerateVendorMasterFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetVendorMaster function definition.
		/// Instances of this class represent the function GetVendorMaster.
		/// </summary>
		public class GetVendorMasterFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetVendorMaster function event arguments.
			/// Instances of this class hold the values of the function GetVendorMaster that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InChangesOnly = (System.Boolean)Convert.ChangeType(args[1].Value, typeof(System.Boolean));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.Boolean _InChangesOnly;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.Boolean inParam2 { get { return this._InChangesOnly; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetVendorMasterFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetVendorMasterFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GetVendorMaster"]; }
			}

			/// <summary>
			/// GetVendorMaster instance property.
			/// Gets the instance that wraps the 'GetVendorMaster' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVendorMasterFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetVendorMasterFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// RefreshRemoteBankAccounts function definition.
		/// Instances of this class represent the function RefreshRemoteBankAccounts.
		/// </summary>
		public class RefreshRemoteBankAccountsFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// RefreshRemoteBankAccounts function event arguments.
			/// Instances of this class hold the values of the function RefreshRemoteBankAccounts that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._IoMessage = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _IoMessage;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inoutParam2 { get { return this._IoMessage; } set { this._IoMessage = value; this._arguments[1].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static RefreshRemoteBankAccountsFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private RefreshRemoteBankAccountsFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["RefreshRemoteBankAccounts"]; }
			}

			/// <summary>
			/// RefreshRemoteBankAccounts instance property.
			/// Gets the instance that wraps the 'RefreshRemoteBankAccounts' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.RefreshRemoteBankAccountsFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new RefreshRemoteBankAccountsFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// CancelVcard function definition.
		/// Instances of this class represent the function CancelVcard.
		/// </summary>
		public class CancelVcardFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// CancelVcard function event arguments.
			/// Instances of this class hold the values of the function CancelVcard that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._OiCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentRecordId = (System.Int32)Convert.ChangeType(args[2].Value, typeof(System.Int32));
					this._IoMessage = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _OiCompanyDatabase;
				
				private System.Int32 _InPaymentRecordId;
				
				private System.String _IoMessage;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inOptionalParam2 { get { return this._OiCompanyDatabase; } }
				
				public virtual System.Int32 inParam3 { get { return this._InPaymentRecordId; } }
				
				public virtual System.String inoutParam4 { get { return this._IoMessage; } set { this._IoMessage = value; this._arguments[3].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static CancelVcardFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private CancelVcardFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["CancelVcard"]; }
			}

			/// <summary>
			/// CancelVcard instance property.
			/// Gets the instance that wraps the 'CancelVcard' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.CancelVcardFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new CancelVcardFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetPendingStatusChanges function definition.
		/// Instances of this class represent the function GetPendingStatusChanges.
		/// </summary>
		public class GetPendingStatusChangesFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetPendingStatusChanges function event arguments.
			/// Instances of this class hold the values of the function GetPendingStatusChanges that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._OiCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._IoStatusFile = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _OiCompanyDatabase;
				
				private System.String _IoStatusFile;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inOptionalParam2 { get { return this._OiCompanyDatabase; } }
				
				public virtual System.String inoutParam3 { get { return this._IoStatusFile; } set { this._IoStatusFile = value; this._arguments[2].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetPendingStatusChangesFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetPendingStatusChangesFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GetPendingStatusChanges"]; }
			}

			/// <summary>
			/// GetPendingStatusChanges instance property.
			/// Gets the instance that wraps the 'GetPendingStatusChanges' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetPendingStatusChangesFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetPendingStatusChangesFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetVcardInvoiceFiles function definition.
		/// Instances of this class represent the function GetVcardInvoiceFiles.
		/// </summary>
		public class GetVcardInvoiceFilesFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetVcardInvoiceFiles function event arguments.
			/// Instances of this class hold the values of the function GetVcardInvoiceFiles that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._OiCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._IoPendingFiles = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _OiCompanyDatabase;
				
				private System.String _IoPendingFiles;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inOptionalParam2 { get { return this._OiCompanyDatabase; } }
				
				public virtual System.String inoutParam3 { get { return this._IoPendingFiles; } set { this._IoPendingFiles = value; this._arguments[2].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetVcardInvoiceFilesFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetVcardInvoiceFilesFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GetVcardInvoiceFiles"]; }
			}

			/// <summary>
			/// GetVcardInvoiceFiles instance property.
			/// Gets the instance that wraps the 'GetVcardInvoiceFiles' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVcardInvoiceFilesFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetVcardInvoiceFilesFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetVcardOperationFiles function definition.
		/// Instances of this class represent the function GetVcardOperationFiles.
		/// </summary>
		public class GetVcardOperationFilesFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetVcardOperationFiles function event arguments.
			/// Instances of this class hold the values of the function GetVcardOperationFiles that the add-in reads or sets.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InConnectionString = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._OiCompanyDatabase = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._IoPendingFiles = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
				}

				private System.Boolean _OutResult;

				private System.String _InConnectionString;
				
				private System.String _OiCompanyDatabase;
				
				private System.String _IoPendingFiles;
				
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }
				
				public virtual System.String inParam1 { get { return this._InConnectionString; } }
				
				public virtual System.String inOptionalParam2 { get { return this._OiCompanyDatabase; } }
				
				public virtual System.String inoutParam3 { get { return this._IoPendingFiles; } set { this._IoPendingFiles = value; this._arguments[2].Value = value; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetVcardOperationFilesFunction instance = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetVcardOperationFilesFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["MeepIntegrationInterface"].Functions["GetVcardOperationFiles"]; }
			}

			/// <summary>
			/// GetVcardOperationFiles instance property.
			/// Gets the instance that wraps the 'GetVcardOperationFiles' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVcardOperationFilesFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetVcardOperationFilesFunction();
					return instance;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}
		}

		// ========== FUNCTION CLASS - END ==========

		/// <summary>
		/// MeepIntegrationInterface form procedures definition.
		/// Instances of this class provide access to the procedures defined on the MeepIntegrationInterface form.
		/// </summary>
		public class FormProcedures
		{
			protected internal FormProcedures() { }

			[OriginalNameAttribute("InitialiseIntegration")]
			public InitialiseIntegrationProcedure InitialiseIntegration
			{
				get { return InitialiseIntegrationProcedure._Instance; }
			}
		}

		/// <summary>
		/// MeepIntegrationInterface form functions definition.
		/// Instances of this class provide access to the functions defined on the MeepIntegrationInterface form.
		/// </summary>
		public class FormFunctions
		{
			protected internal FormFunctions() { }

			[OriginalNameAttribute("InitializeQualification")]
			public InitializeQualificationFunction InitializeQualification
			{
				get { return InitializeQualificationFunction._Instance; }
			}
			[OriginalNameAttribute("AddCompany")]
			public AddCompanyFunction AddCompany
			{
				get { return AddCompanyFunction._Instance; }
			}
			[OriginalNameAttribute("SaveQualification")]
			public SaveQualificationFunction SaveQualification
			{
				get { return SaveQualificationFunction._Instance; }
			}
			[OriginalNameAttribute("SendVendorUpdates")]
			public SendVendorUpdatesFunction SendVendorUpdates
			{
				get { return SendVendorUpdatesFunction._Instance; }
			}
			[OriginalNameAttribute("DeploymentCreateResources")]
			public DeploymentCreateResourcesFunction DeploymentCreateResources
			{
				get { return DeploymentCreateResourcesFunction._Instance; }
			}
			[OriginalNameAttribute("GetCompanyDeclinedStatus")]
			public GetCompanyDeclinedStatusFunction GetCompanyDeclinedStatus
			{
				get { return GetCompanyDeclinedStatusFunction._Instance; }
			}
			[OriginalNameAttribute("GetRegistrationInfo")]
			public GetRegistrationInfoFunction GetRegistrationInfo
			{
				get { return GetRegistrationInfoFunction._Instance; }
			}
			[OriginalNameAttribute("ProcessPaymentFileResponse")]
			public ProcessPaymentFileResponseFunction ProcessPaymentFileResponse
			{
				get { return ProcessPaymentFileResponseFunction._Instance; }
			}
			[OriginalNameAttribute("SendPaymentFile")]
			public SendPaymentFileFunction SendPaymentFile
			{
				get { return SendPaymentFileFunction._Instance; }
			}
			[OriginalNameAttribute("GenerateVendorMaster")]
			public GenerateVendorMasterFunction GenerateVendorMaster
			{
				get { return GenerateVendorMasterFunction._Instance; }
			}
			[OriginalNameAttribute("GetVendorMaster")]
			public GetVendorMasterFunction GetVendorMaster
			{
				get { return GetVendorMasterFunction._Instance; }
			}
			[OriginalNameAttribute("RefreshRemoteBankAccounts")]
			public RefreshRemoteBankAccountsFunction RefreshRemoteBankAccounts
			{
				get { return RefreshRemoteBankAccountsFunction._Instance; }
			}
			[OriginalNameAttribute("CancelVcard")]
			public CancelVcardFunction CancelVcard
			{
				get { return CancelVcardFunction._Instance; }
			}
			[OriginalNameAttribute("GetPendingStatusChanges")]
			public GetPendingStatusChangesFunction GetPendingStatusChanges
			{
				get { return GetPendingStatusChangesFunction._Instance; }
			}
			[OriginalNameAttribute("GetVcardInvoiceFiles")]
			public GetVcardInvoiceFilesFunction GetVcardInvoiceFiles
			{
				get { return GetVcardInvoiceFilesFunction._Instance; }
			}
			[OriginalNameAttribute("GetVcardOperationFiles")]
			public GetVcardOperationFilesFunction GetVcardOperationFiles
			{
				get { return GetVcardOperationFilesFunction._Instance; }
			}
		}
	}

	// ========== FUNCTION CLASS - BEGIN ==========

	/// <summary>
	/// GetCompileVersion global function definition.
	/// Returns the version of the host that the dictionary was compiled for.
	/// </summary>
	public class GetCompileVersionFunction : FunctionBase
	{
		// The static global instance variable.
		private static GetCompileVersionFunction instance = null;

		// Hide constructor and make this class non-instantiable.
		private GetCompileVersionFunction()
		{ }

		// Get the underlying WrappedScript object for this function.
		protected override Microsoft.Dexterity.Bridge.Script WrappedScript
		{
			get { return root.Dictionary.Functions["GetCompileVersion"]; }
		}

		/// <summary>
		/// GetCompileVersion instance property.
		/// Gets the instance that wraps the 'GetCompileVersion' Dexterity function.
		/// </summary>
		[CLSCompliant(false)]
		public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.GetCompileVersionFunction _Instance
		{
			get
			{
				if (instance == null)
					instance = new GetCompileVersionFunction();
				return instance;
			}
		}

		/// <summary>
		/// GetCompileVersion method.
		/// Invokes the Dexterity 'GetCompileVersion' function.
		/// </summary>
		public int Invoke()
		{
			Argument[] args = new Argument[1];
			Field<int> result = default(int);
			args[0] = PrimitiveToArgument(result);
			WrappedScript.Invoke(args, InvokeOptions.None);
			if (!result.IsAnchored)
			{
				result.Value = (System.Int32)Convert.ChangeType(args[0].Value, typeof(System.Int32));
			}
			return result;
		}
	}

	// ========== FUNCTION CLASS - END ==========

	// ========== FUNCTION CLASS - BEGIN ==========

	/// <summary>
	/// GetGpMessage global function definition.
	/// Returns the text of a host message by its number.
	/// </summary>
	public class GetGpMessageFunction : FunctionBase
	{
		// The static global instance variable.
		private static GetGpMessageFunction instance = null;

		// Hide constructor and make this class non-instantiable.
		private GetGpMessageFunction()
		{ }

		// Get the underlying WrappedScript object for this function.
		protected override Microsoft.Dexterity.Bridge.Script WrappedScript
		{
			get { return root.Dictionary.Functions["GetGpMessage"]; }
		}

		/// <summary>
		/// GetGpMessage instance property.
		/// Gets the instance that wraps the 'GetGpMessage' Dexterity function.
		/// </summary>
		[CLSCompliant(false)]
		public static MeepConnectorInterface.ZalvarioEnhancedEPaymentsDictionary.GetGpMessageFunction _Instance
		{
			get
			{
				if (instance == null)
					instance = new GetGpMessageFunction();
				return instance;
			}
		}

		/// <summary>
		/// GetGpMessage method.
		/// Invokes the Dexterity 'GetGpMessage' function.
		/// </summary>
		public string Invoke(FieldReadOnly<int> InMessageNumber)
		{
			Argument[] args = new Argument[2];
			Field<string> result = default(string);
			args[0] = PrimitiveToArgument(result);
			args[1] = PrimitiveToArgument(InMessageNumber);
			WrappedScript.Invoke(args, InvokeOptions.None);
			if (!result.IsAnchored)
			{
				result.Value = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
			}
			return result;
		}
	}

	// ========== FUNCTION CLASS - END ==========
}
