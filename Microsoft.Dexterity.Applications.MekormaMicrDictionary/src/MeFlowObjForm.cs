using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.Dexterity.Bridge;
using Dexterity = Microsoft.Dexterity.Bridge;

namespace Microsoft.Dexterity.Applications.MekormaMicrDictionary
{
	/// <summary>
	/// meFlowObj dictionary definition.
	/// Instances of this class represent the meFlowObj form.
	/// </summary>
	[OriginalNameAttribute("meFlowObj")]
	public class MeFlowObjForm : FormProxy, IDisposable
	{
		#region Static

		/// <summary>
		/// This static is shared by every caller in the AppDomain. It is created on first read of
		/// Instance and reset to null by Dispose.
		/// </summary>
		private static MeFlowObjForm instance = null;

		/// <summary>
		/// Only this assembly reaches the shared proxy. Outside code gets no public way to create
		/// one, because the constructor is protected.
		/// </summary>
		internal static MeFlowObjForm Instance
		{
			get
			{
				if (instance == null)
					instance = new MeFlowObjForm();
				return instance;
			}
		}

		#endregion Static

		#region IDisposable

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Dispose() always passes true, and the class has no finalizer. A false argument can only
		/// come from a subclass, and in that case nothing is done.
		/// </summary>
		protected virtual void Dispose(bool managedResources)
		{
			// We can't dispose unmanaged resources
			if (!managedResources)
				return;

			// It is safe to dispose managed resources
			if (!Disposed_)
			{
				// The form entry is removed from the dictionary's collection before the flag is
				// set. If Remove throws, disposed stays false and instance stays set, so Dispose
				// can be called again.
				root.Dictionary.Forms.Remove(root.Dictionary.Forms["meFlowObj"]);
				Disposed_ = true;
				// Clearing the static lets Instance build a fresh proxy on the next read. Code
				// still holding this object keeps a disposed one.
				instance = null;
			}
		}

		#endregion IDisposable

		#region Form locals

		private bool disposed = false;

		#endregion Form locals

		#region IDisposable_

		/// <summary>
		/// This flag stops a second Dispose from removing the form entry twice.
		/// </summary>
		private bool Disposed_
		{
			get { return disposed; }
			set { disposed = value; }
		}

		#endregion IDisposable_

		#region Form procedures and functions

		public Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormProcedures Procedures
		{
			get { return procedures; }
		}

		public Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormFunctions Functions
		{
			get { return functions; }
		}

		public Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormTables Tables
		{
			get { return tables; }
		}

		public Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormCommands Commands
		{
			get { return commands; }
		}
		/// <summary>
		/// Each form instance gets its own accessor objects. Those accessors only hand back static
		/// singletons, though, so the procedure and function wrappers are shared across instances
		/// and outlive Dispose.
		/// </summary>
		private Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormProcedures procedures = new FormProcedures();
		private Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormFunctions functions = new FormFunctions();
		private Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormTables tables = new FormTables();
		private Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormCommands commands = new FormCommands();
		#endregion Form procedures and functions

		#region Constructor

		/// <summary>
		/// The base proxy is bound to the "meFlowObj" entry at construction. Every procedure,
		/// function and table lookup below uses the same literal, so a rename has to change all of
		/// them together.
		/// </summary>
		protected MeFlowObjForm() : base(root.Dictionary.Forms["meFlowObj"])
		{ }

		#endregion Constructor

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_AddReminders procedure definition.
		/// Instances of this class represent the procedure Notifications_AddReminders.
		/// </summary>
		public class NotificationsAddRemindersProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_AddReminders procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_AddReminders.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// Values are copied out once, when the event arguments are built. The
					// properties are read-only, so a handler can inspect the procedure's inputs
					// here but not change them. The index order must match the order Invoke fills
					// its array.
					this._InNotifyUserId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InBatchSource = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._OiPaymentNumber = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
					// ChangeType to Int16 throws OverflowException outside -32768..32767 (for
					// example 40000), and InvalidCastException for a null value. The string
					// conversions pass null through as null.
					this._InTaskType = (System.Int16)Convert.ChangeType(args[4].Value, typeof(System.Int16));
					this._OiCompanyId = (System.Int16)Convert.ChangeType(args[5].Value, typeof(System.Int16));
					this._InReminderMessage = (System.String)Convert.ChangeType(args[6].Value, typeof(System.String));
					this._OiApproverUserId = (System.String)Convert.ChangeType(args[7].Value, typeof(System.String));
				}

				private System.String _InNotifyUserId;
				
				private System.String _InBatchNumber;
				
				private System.String _InBatchSource;
				
				private System.String _OiPaymentNumber;
				
				private System.Int16 _InTaskType;
				
				private System.Int16 _OiCompanyId;
				
				private System.String _InReminderMessage;
				
				private System.String _OiApproverUserId;
				
				public virtual System.String inParam1 { get { return this._InNotifyUserId; } }
				
				public virtual System.String inParam2 { get { return this._InBatchNumber; } }
				
				public virtual System.String inParam3 { get { return this._InBatchSource; } }
				
				public virtual System.String inOptionalParam4 { get { return this._OiPaymentNumber; } }
				
				public virtual System.Int16 inParam5 { get { return this._InTaskType; } }
				
				public virtual System.Int16 inOptionalParam6 { get { return this._OiCompanyId; } }
				
				public virtual System.String inParam7 { get { return this._InReminderMessage; } }
				
				public virtual System.String inOptionalParam8 { get { return this._OiApproverUserId; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsAddRemindersProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				// Before handlers run ahead of the Dexterity procedure and After handlers run once
				// it has finished. Both receive the arguments through InvokeEventArgs.
				add { base.AddEventHandler(value, AttachType.Before); }
				// Removal passes only the delegate, with no attach type.
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsAddRemindersProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				// The script is looked up by name on every access, not cached. An unknown name
				// only surfaces when this getter runs, during Invoke or while a handler is being
				// attached.
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_AddReminders"]; }
			}

			/// <summary>
			/// Notifications_AddReminders instance property.
			/// Gets the instance that wraps the 'Notifications_AddReminders' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsAddRemindersProcedure _Instance
			{
				// This is marked non-CLS-compliant because a public name that starts with an
				// underscore breaks the CLS naming rule. The instance is created on first read,
				// and the private constructor keeps it the only one.
				get
				{
					if (instance == null)
						instance = new NotificationsAddRemindersProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				// The dictionary is created empty on first read, so callers never get null. Its
				// entries last as long as this static instance.
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						// This returns an empty string rather than null when nothing has been set.
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				// The cast holds because the add accessors above accept only InvokeEventHandler.
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				// Each call builds a new InvokeEventArgs, so every handler invocation gets its own
				// snapshot of the arguments.
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_AddReminders method.
			/// Invokes the Dexterity 'Notifications_AddReminders' procedure.
			/// </summary>
			/// <param name="InNotifyUserId">
			/// CHAR field.
			/// Maps to Notifications_AddReminders's InNotifyUserId parameter.
			/// </param>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Notifications_AddReminders's InBatchNumber parameter.
			/// </param>
			/// <param name="InBatchSource">
			/// CHAR field.
			/// Maps to Notifications_AddReminders's InBatchSource parameter.
			/// </param>
			/// <param name="OiPaymentNumber">
			/// [Optional] CHAR field.
			/// Maps to Notifications_AddReminders's OiPaymentNumber parameter.
			/// </param>
			/// <param name="InTaskType">
			/// INT field.
			/// Maps to Notifications_AddReminders's InTaskType parameter.
			/// </param>
			/// <param name="OiCompanyId">
			/// [Optional] INT field.
			/// Maps to Notifications_AddReminders's OiCompanyId parameter.
			/// </param>
			/// <param name="InReminderMessage">
			/// CHAR field.
			/// Maps to Notifications_AddReminders's InReminderMessage parameter.
			/// </param>
			/// <param name="OiApproverUserId">
			/// [Optional] CHAR field.
			/// Maps to Notifications_AddReminders's OiApproverUserId parameter.
			/// </param>
			public void Invoke(FieldReadOnly<string> InNotifyUserId, FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InBatchSource, [Optional()] FieldReadOnly<string> OiPaymentNumber, FieldReadOnly<Int16> InTaskType, [Optional()] FieldReadOnly<Int16> OiCompanyId, FieldReadOnly<string> InReminderMessage, [Optional()] FieldReadOnly<string> OiApproverUserId)
			{
				// Eight slots in declaration order, and the script matches them by position. Slot
				// 3 (OiPaymentNumber), slot 5 (OiCompanyId) and slot 7 (OiApproverUserId) are the
				// optional ones.
				Argument[] args = new Argument[8];
				args[0] = PrimitiveToArgument(InNotifyUserId);
				args[1] = PrimitiveToArgument(InBatchNumber);
				args[2] = PrimitiveToArgument(InBatchSource);
				// OiPaymentNumber is optional but required parameters follow it, so a caller can
				// leave it out only by naming the later arguments. An omitted optional parameter
				// arrives as the type's default value and still takes its slot, which keeps the
				// array at eight.
				args[3] = PrimitiveToArgument(OiPaymentNumber);
				args[4] = PrimitiveToArgument(InTaskType);
				args[5] = PrimitiveToArgument(OiCompanyId);
				args[6] = PrimitiveToArgument(InReminderMessage);
				args[7] = PrimitiveToArgument(OiApproverUserId);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_ApproverReminderRecords procedure definition.
		/// Instances of this class represent the procedure Notifications_ApproverReminderRecords.
		/// </summary>
		public class NotificationsApproverReminderRecordsProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_ApproverReminderRecords procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_ApproverReminderRecords.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// The table parameter arrives as a TableReferenceValue and is turned back into
					// a table through Clone on the shared singleton. The cast throws
					// InvalidCastException if slot 0 holds anything else.
					this._MeThresholdApprovalWork = MeThresholdApprovalWorkTable._Instance.Clone((TableReferenceValue)args[0].Value);
					// OiEmailStatus is optional, so when a caller omits it this reads the Int16
					// default of 0.
					this._OiEmailStatus = (System.Int16)Convert.ChangeType(args[1].Value, typeof(System.Int16));
				}

				private MeThresholdApprovalWorkTable _MeThresholdApprovalWork;
				
				private System.Int16 _OiEmailStatus;
				
				public virtual MeThresholdApprovalWorkTable inParam1 { get { return this._MeThresholdApprovalWork; } }
				
				public virtual System.Int16 inOptionalParam2 { get { return this._OiEmailStatus; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsApproverReminderRecordsProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsApproverReminderRecordsProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_ApproverReminderRecords"]; }
			}

			/// <summary>
			/// Notifications_ApproverReminderRecords instance property.
			/// Gets the instance that wraps the 'Notifications_ApproverReminderRecords' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsApproverReminderRecordsProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new NotificationsApproverReminderRecordsProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_ApproverReminderRecords method.
			/// Invokes the Dexterity 'Notifications_ApproverReminderRecords' procedure.
			/// </summary>
			/// <param name="MeThresholdApprovalWork">
			/// TABLE Type
			/// Maps to Notifications_ApproverReminderRecords's MeThresholdApprovalWork parameter.
			/// </param>
			/// <param name="OiEmailStatus">
			/// [Optional] INT field.
			/// Maps to Notifications_ApproverReminderRecords's OiEmailStatus parameter.
			/// </param>
			public void Invoke(MeThresholdApprovalWorkTable MeThresholdApprovalWork, [Optional()] FieldReadOnly<Int16> OiEmailStatus)
			{
				// Two slots: the work table first, then the optional email status.
				Argument[] args = new Argument[2];
				// The table goes in through Table.ToArgument rather than PrimitiveToArgument
				// because it is a table, not a field.
				args[0] = Table.ToArgument(MeThresholdApprovalWork);
				args[1] = PrimitiveToArgument(OiEmailStatus);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_AuthorizationReminderRecords procedure definition.
		/// Instances of this class represent the procedure Notifications_AuthorizationReminderRecords.
		/// </summary>
		public class NotificationsAuthorizationReminderRecordsProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_AuthorizationReminderRecords procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_AuthorizationReminderRecords.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// Slot order matches Invoke: the batch number first, then the optional batch
					// source.
					this._InBatchNumber = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._OiBatchSource = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}

				private System.String _InBatchNumber;
				
				private System.String _OiBatchSource;
				
				public virtual System.String inParam1 { get { return this._InBatchNumber; } }
				
				public virtual System.String inOptionalParam2 { get { return this._OiBatchSource; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsAuthorizationReminderRecordsProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsAuthorizationReminderRecordsProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_AuthorizationReminderRecords"]; }
			}

			/// <summary>
			/// Notifications_AuthorizationReminderRecords instance property.
			/// Gets the instance that wraps the 'Notifications_AuthorizationReminderRecords' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsAuthorizationReminderRecordsProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new NotificationsAuthorizationReminderRecordsProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_AuthorizationReminderRecords method.
			/// Invokes the Dexterity 'Notifications_AuthorizationReminderRecords' procedure.
			/// </summary>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Notifications_AuthorizationReminderRecords's InBatchNumber parameter.
			/// </param>
			/// <param name="OiBatchSource">
			/// [Optional] CHAR field.
			/// Maps to Notifications_AuthorizationReminderRecords's OiBatchSource parameter.
			/// </param>
			public void Invoke(FieldReadOnly<string> InBatchNumber, [Optional()] FieldReadOnly<string> OiBatchSource)
			{
				// Two slots. The batch number is required and the batch source optional; because
				// it comes last, it can be left off by position.
				Argument[] args = new Argument[2];
				args[0] = PrimitiveToArgument(InBatchNumber);
				args[1] = PrimitiveToArgument(OiBatchSource);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_RemoveReminders procedure definition.
		/// Instances of this class represent the procedure Notifications_RemoveReminders.
		/// </summary>
		public class NotificationsRemoveRemindersProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_RemoveReminders procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_RemoveReminders.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// The four indexes follow Invoke's order: batch number, batch source, company
					// ID, payment number.
					this._InBatchNumber = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._OiBatchSource = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._OiCompanyId = (System.Int16)Convert.ChangeType(args[2].Value, typeof(System.Int16));
					this._OiPaymentNumber = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
				}

				private System.String _InBatchNumber;
				
				private System.String _OiBatchSource;
				
				private System.Int16 _OiCompanyId;
				
				private System.String _OiPaymentNumber;
				
				public virtual System.String inParam1 { get { return this._InBatchNumber; } }
				
				public virtual System.String inOptionalParam2 { get { return this._OiBatchSource; } }
				
				public virtual System.Int16 inOptionalParam3 { get { return this._OiCompanyId; } }
				
				public virtual System.String inOptionalParam4 { get { return this._OiPaymentNumber; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsRemoveRemindersProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsRemoveRemindersProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_RemoveReminders"]; }
			}

			/// <summary>
			/// Notifications_RemoveReminders instance property.
			/// Gets the instance that wraps the 'Notifications_RemoveReminders' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsRemoveRemindersProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new NotificationsRemoveRemindersProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_RemoveReminders method.
			/// Invokes the Dexterity 'Notifications_RemoveReminders' procedure.
			/// </summary>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Notifications_RemoveReminders's InBatchNumber parameter.
			/// </param>
			/// <param name="OiBatchSource">
			/// [Optional] CHAR field.
			/// Maps to Notifications_RemoveReminders's OiBatchSource parameter.
			/// </param>
			/// <param name="OiCompanyId">
			/// [Optional] INT field.
			/// Maps to Notifications_RemoveReminders's OiCompanyId parameter.
			/// </param>
			/// <param name="OiPaymentNumber">
			/// [Optional] CHAR field.
			/// Maps to Notifications_RemoveReminders's OiPaymentNumber parameter.
			/// </param>
			public void Invoke(FieldReadOnly<string> InBatchNumber, [Optional()] FieldReadOnly<string> OiBatchSource, [Optional()] FieldReadOnly<Int16> OiCompanyId, [Optional()] FieldReadOnly<string> OiPaymentNumber)
			{
				// Four slots. Only the batch number is required; the three optional ones trail it,
				// so any tail of them can be omitted by position.
				Argument[] args = new Argument[4];
				args[0] = PrimitiveToArgument(InBatchNumber);
				args[1] = PrimitiveToArgument(OiBatchSource);
				args[2] = PrimitiveToArgument(OiCompanyId);
				args[3] = PrimitiveToArgument(OiPaymentNumber);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_SendENotifications procedure definition.
		/// Instances of this class represent the procedure Notifications_SendENotifications.
		/// </summary>
		public class NotificationsSendENotificationsProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_SendENotifications procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_SendENotifications.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				/// <summary>
				/// This procedure takes no parameters, so there is nothing to copy out.
				/// </summary>
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{ }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsSendENotificationsProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsSendENotificationsProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_SendENotifications"]; }
			}

			/// <summary>
			/// Notifications_SendENotifications instance property.
			/// Gets the instance that wraps the 'Notifications_SendENotifications' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsSendENotificationsProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new NotificationsSendENotificationsProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_SendENotifications method.
			/// Invokes the Dexterity 'Notifications_SendENotifications' procedure.
			/// </summary>
			public void Invoke()
			{
				// A procedure with no parameters still gets an empty array, not null.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Add_UserApprovalRecord procedure definition.
		/// Instances of this class represent the procedure Add_UserApprovalRecord.
		/// </summary>
		public class AddUserApprovalRecordProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Add_UserApprovalRecord procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Add_UserApprovalRecord.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// Six of the nine values convert to Int16, and each of those throws
					// OverflowException outside -32768..32767.
					this._InNotifyUserId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InCompanyId = (System.Int16)Convert.ChangeType(args[1].Value, typeof(System.Int16));
					this._InGroupId = (System.Int16)Convert.ChangeType(args[2].Value, typeof(System.Int16));
					this._InTaskRecordNumber = (System.Int16)Convert.ChangeType(args[3].Value, typeof(System.Int16));
					this._InTaskType = (System.Int16)Convert.ChangeType(args[4].Value, typeof(System.Int16));
					this._InEmailStatus = (System.Int16)Convert.ChangeType(args[5].Value, typeof(System.Int16));
					this._InApproveLevel = (System.Int16)Convert.ChangeType(args[6].Value, typeof(System.Int16));
					this._OiApproverUserId = (System.String)Convert.ChangeType(args[7].Value, typeof(System.String));
					this._OiReason = (System.String)Convert.ChangeType(args[8].Value, typeof(System.String));
				}

				private System.String _InNotifyUserId;
				
				private System.Int16 _InCompanyId;
				
				private System.Int16 _InGroupId;
				
				private System.Int16 _InTaskRecordNumber;
				
				private System.Int16 _InTaskType;
				
				private System.Int16 _InEmailStatus;
				
				private System.Int16 _InApproveLevel;
				
				private System.String _OiApproverUserId;
				
				private System.String _OiReason;
				
				public virtual System.String inParam1 { get { return this._InNotifyUserId; } }
				
				public virtual System.Int16 inParam2 { get { return this._InCompanyId; } }
				
				public virtual System.Int16 inParam3 { get { return this._InGroupId; } }
				
				public virtual System.Int16 inParam4 { get { return this._InTaskRecordNumber; } }
				
				public virtual System.Int16 inParam5 { get { return this._InTaskType; } }
				
				public virtual System.Int16 inParam6 { get { return this._InEmailStatus; } }
				
				public virtual System.Int16 inParam7 { get { return this._InApproveLevel; } }
				
				public virtual System.String inOptionalParam8 { get { return this._OiApproverUserId; } }
				
				public virtual System.String inOptionalParam9 { get { return this._OiReason; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static AddUserApprovalRecordProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private AddUserApprovalRecordProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Add_UserApprovalRecord"]; }
			}

			/// <summary>
			/// Add_UserApprovalRecord instance property.
			/// Gets the instance that wraps the 'Add_UserApprovalRecord' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.AddUserApprovalRecordProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new AddUserApprovalRecordProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Add_UserApprovalRecord method.
			/// Invokes the Dexterity 'Add_UserApprovalRecord' procedure.
			/// </summary>
			/// <param name="InNotifyUserId">
			/// CHAR field.
			/// Maps to Add_UserApprovalRecord's InNotifyUserId parameter.
			/// </param>
			/// <param name="InCompanyId">
			/// INT field.
			/// Maps to Add_UserApprovalRecord's InCompanyId parameter.
			/// </param>
			/// <param name="InGroupId">
			/// INT field.
			/// Maps to Add_UserApprovalRecord's InGroupId parameter.
			/// </param>
			/// <param name="InTaskRecordNumber">
			/// INT field.
			/// Maps to Add_UserApprovalRecord's InTaskRecordNumber parameter.
			/// </param>
			/// <param name="InTaskType">
			/// INT field.
			/// Maps to Add_UserApprovalRecord's InTaskType parameter.
			/// </param>
			/// <param name="InEmailStatus">
			/// INT field.
			/// Maps to Add_UserApprovalRecord's InEmailStatus parameter.
			/// </param>
			/// <param name="InApproveLevel">
			/// INT field.
			/// Maps to Add_UserApprovalRecord's InApproveLevel parameter.
			/// </param>
			/// <param name="OiApproverUserId">
			/// [Optional] CHAR field.
			/// Maps to Add_UserApprovalRecord's OiApproverUserId parameter.
			/// </param>
			/// <param name="OiReason">
			/// [Optional] CHAR field.
			/// Maps to Add_UserApprovalRecord's OiReason parameter.
			/// </param>
			public void Invoke(FieldReadOnly<string> InNotifyUserId, FieldReadOnly<Int16> InCompanyId, FieldReadOnly<Int16> InGroupId, FieldReadOnly<Int16> InTaskRecordNumber, FieldReadOnly<Int16> InTaskType, FieldReadOnly<Int16> InEmailStatus, FieldReadOnly<Int16> InApproveLevel, [Optional()] FieldReadOnly<string> OiApproverUserId, [Optional()] FieldReadOnly<string> OiReason)
			{
				// Nine slots: seven required parameters, then two optional strings at the end.
				// Either optional string can be dropped by position without naming the others.
				Argument[] args = new Argument[9];
				args[0] = PrimitiveToArgument(InNotifyUserId);
				args[1] = PrimitiveToArgument(InCompanyId);
				args[2] = PrimitiveToArgument(InGroupId);
				args[3] = PrimitiveToArgument(InTaskRecordNumber);
				args[4] = PrimitiveToArgument(InTaskType);
				args[5] = PrimitiveToArgument(InEmailStatus);
				args[6] = PrimitiveToArgument(InApproveLevel);
				args[7] = PrimitiveToArgument(OiApproverUserId);
				args[8] = PrimitiveToArgument(OiReason);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// SQL_MICR_RetrieveDocs procedure definition.
		/// Instances of this class represent the procedure SQL_MICR_RetrieveDocs.
		/// </summary>
		public class SqlMicrRetrieveDocsProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_MICR_RetrieveDocs procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure SQL_MICR_RetrieveDocs.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				/// <summary>
				/// This procedure takes no parameters, so the event carries none.
				/// </summary>
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{ }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMicrRetrieveDocsProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMicrRetrieveDocsProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["SQL_MICR_RetrieveDocs"]; }
			}

			/// <summary>
			/// SQL_MICR_RetrieveDocs instance property.
			/// Gets the instance that wraps the 'SQL_MICR_RetrieveDocs' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMicrRetrieveDocsProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new SqlMicrRetrieveDocsProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// SQL_MICR_RetrieveDocs method.
			/// Invokes the Dexterity 'SQL_MICR_RetrieveDocs' procedure.
			/// </summary>
			public void Invoke()
			{
				// An empty array is passed because SQL_MICR_RetrieveDocs takes no parameters.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// SQL_MICR_Approve_Reject procedure definition.
		/// Instances of this class represent the procedure SQL_MICR_Approve_Reject.
		/// </summary>
		public class SqlMicrApproveRejectProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_MICR_Approve_Reject procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure SQL_MICR_Approve_Reject.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{ }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMicrApproveRejectProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMicrApproveRejectProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["SQL_MICR_Approve_Reject"]; }
			}

			/// <summary>
			/// SQL_MICR_Approve_Reject instance property.
			/// Gets the instance that wraps the 'SQL_MICR_Approve_Reject' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMicrApproveRejectProcedure _Instance
			{
				get
				{
					if (instance == null)
						 instance = new SqlMicrApproveRejectProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// SQL_MICR_Approve_Reject method.
			/// Invokes the Dexterity 'SQL_MICR_Approve_Reject' procedure.
			/// </summary>
			public void Invoke()
			{
				// An empty array is passed because SQL_MICR_Approve_Reject takes no parameters.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_RequestorReminderRecords procedure definition.
		/// Instances of this class represent the procedure Notifications_RequestorReminderRecords.
		/// </summary>
		public class NotificationsRequestorReminderRecordsProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_RequestorReminderRecords procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_RequestorReminderRecords.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// The order must match Invoke: batch number, batch source, task type, status
					// message.
					this._InBatchNumber = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchSource = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InTaskType = (System.Int16)Convert.ChangeType(args[2].Value, typeof(System.Int16));
					this._InStatusMessage = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
				}

				private System.String _InBatchNumber;
				
				private System.String _InBatchSource;
				
				private System.Int16 _InTaskType;
				
				private System.String _InStatusMessage;
				
				public virtual System.String inParam1 { get { return this._InBatchNumber; } }
				
				public virtual System.String inParam2 { get { return this._InBatchSource; } }
				
				public virtual System.Int16 inParam3 { get { return this._InTaskType; } }
				
				public virtual System.String inParam4 { get { return this._InStatusMessage; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsRequestorReminderRecordsProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsRequestorReminderRecordsProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_RequestorReminderRecords"]; }
			}

			/// <summary>
			/// Notifications_RequestorReminderRecords instance property.
			/// Gets the instance that wraps the 'Notifications_RequestorReminderRecords' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsRequestorReminderRecordsProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new NotificationsRequestorReminderRecordsProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_RequestorReminderRecords method.
			/// Invokes the Dexterity 'Notifications_RequestorReminderRecords' procedure.
			/// </summary>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Notifications_RequestorReminderRecords's InBatchNumber parameter.
			/// </param>
			/// <param name="InBatchSource">
			/// CHAR field.
			/// Maps to Notifications_RequestorReminderRecords's InBatchSource parameter.
			/// </param>
			/// <param name="InTaskType">
			/// INT field.
			/// Maps to Notifications_RequestorReminderRecords's InTaskType parameter.
			/// </param>
			/// <param name="InStatusMessage">
			/// CHAR field.
			/// Maps to Notifications_RequestorReminderRecords's InStatusMessage parameter.
			/// </param>
			public void Invoke(FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InBatchSource, FieldReadOnly<Int16> InTaskType, FieldReadOnly<string> InStatusMessage)
			{
				// Four slots, all required, in declaration order.
				Argument[] args = new Argument[4];
				args[0] = PrimitiveToArgument(InBatchNumber);
				args[1] = PrimitiveToArgument(InBatchSource);
				args[2] = PrimitiveToArgument(InTaskType);
				args[3] = PrimitiveToArgument(InStatusMessage);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// SQL_ME_PowerApproval_Company_View procedure definition.
		/// Instances of this class represent the procedure SQL_ME_PowerApproval_Company_View.
		/// </summary>
		public class SqlMePowerApprovalCompanyViewProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_ME_PowerApproval_Company_View procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure SQL_ME_PowerApproval_Company_View.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{ }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMePowerApprovalCompanyViewProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMePowerApprovalCompanyViewProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["SQL_ME_PowerApproval_Company_View"]; }
			}

			/// <summary>
			/// SQL_ME_PowerApproval_Company_View instance property.
			/// Gets the instance that wraps the 'SQL_ME_PowerApproval_Company_View' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMePowerApprovalCompanyViewProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new SqlMePowerApprovalCompanyViewProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// SQL_ME_PowerApproval_Company_View method.
			/// Invokes the Dexterity 'SQL_ME_PowerApproval_Company_View' procedure.
			/// </summary>
			public void Invoke()
			{
				// An empty array is passed because this view procedure takes no parameters.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// SQL_ME_PowerApproval_View procedure definition.
		/// Instances of this class represent the procedure SQL_ME_PowerApproval_View.
		/// </summary>
		public class SqlMePowerApprovalViewProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_ME_PowerApproval_View procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure SQL_ME_PowerApproval_View.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{ }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMePowerApprovalViewProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMePowerApprovalViewProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["SQL_ME_PowerApproval_View"]; }
			}

			/// <summary>
			/// SQL_ME_PowerApproval_View instance property.
			/// Gets the instance that wraps the 'SQL_ME_PowerApproval_View' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMePowerApprovalViewProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new SqlMePowerApprovalViewProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// SQL_ME_PowerApproval_View method.
			/// Invokes the Dexterity 'SQL_ME_PowerApproval_View' procedure.
			/// </summary>
			public void Invoke()
			{
				// An empty array is passed because this view procedure takes no parameters.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// Notifications_AddDebitRejection procedure definition.
		/// Instances of this class represent the procedure Notifications_AddDebitRejection.
		/// </summary>
		public class NotificationsAddDebitRejectionProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Notifications_AddDebitRejection procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure Notifications_AddDebitRejection.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{
					// All four are strings and all four are required, in the same order Invoke
					// fills them.
					this._InBatchNumber = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InPaymentNo = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InDocumentNo = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._InRejectReason = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
				}

				private System.String _InBatchNumber;
				
				private System.String _InPaymentNo;
				
				private System.String _InDocumentNo;
				
				private System.String _InRejectReason;
				
				public virtual System.String inParam1 { get { return this._InBatchNumber; } }
				
				public virtual System.String inParam2 { get { return this._InPaymentNo; } }
				
				public virtual System.String inParam3 { get { return this._InDocumentNo; } }
				
				public virtual System.String inParam4 { get { return this._InRejectReason; } }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static NotificationsAddDebitRejectionProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private NotificationsAddDebitRejectionProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["Notifications_AddDebitRejection"]; }
			}

			/// <summary>
			/// Notifications_AddDebitRejection instance property.
			/// Gets the instance that wraps the 'Notifications_AddDebitRejection' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.NotificationsAddDebitRejectionProcedure _Instance
			{
				get
				{
					if (instance == null)
						instance = new NotificationsAddDebitRejectionProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// Notifications_AddDebitRejection method.
			/// Invokes the Dexterity 'Notifications_AddDebitRejection' procedure.
			/// </summary>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Notifications_AddDebitRejection's InBatchNumber parameter.
			/// </param>
			/// <param name="InPaymentNo">
			/// CHAR field.
			/// Maps to Notifications_AddDebitRejection's InPaymentNo parameter.
			/// </param>
			/// <param name="InDocumentNo">
			/// CHAR field.
			/// Maps to Notifications_AddDebitRejection's InDocumentNo parameter.
			/// </param>
			/// <param name="InRejectReason">
			/// CHAR field.
			/// Maps to Notifications_AddDebitRejection's InRejectReason parameter.
			/// </param>
			public void Invoke(FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InPaymentNo, FieldReadOnly<string> InDocumentNo, FieldReadOnly<string> InRejectReason)
			{
				// Four slots in declaration order: batch, payment, document, reason.
				Argument[] args = new Argument[4];
				args[0] = PrimitiveToArgument(InBatchNumber);
				args[1] = PrimitiveToArgument(InPaymentNo);
				args[2] = PrimitiveToArgument(InDocumentNo);
				args[3] = PrimitiveToArgument(InRejectReason);
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		// ========== PROCEDURE CLASS - BEGIN ==========

		/// <summary>
		/// SQL_MICR_Generate_Email_Records procedure definition.
		/// Instances of this class represent the procedure SQL_MICR_Generate_Email_Records.
		/// </summary>
		public class SqlMicrGenerateEmailRecordsProcedure : ProcedureBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_MICR_Generate_Email_Records procedure event arguments.
			/// Instances of this class hold the input and input-output parameters of the procedure SQL_MICR_Generate_Email_Records.
			/// </summary>
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) 
				{ }
			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMicrGenerateEmailRecordsProcedure instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMicrGenerateEmailRecordsProcedure()
			{ }

			// Get the underlying WrappedScript object for this procedure.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Procedures["SQL_MICR_Generate_Email_Records"]; }
			}

			/// <summary>
			/// SQL_MICR_Generate_Email_Records instance property.
			/// Gets the instance that wraps the 'SQL_MICR_Generate_Email_Records' Dexterity procedure.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMicrGenerateEmailRecordsProcedure _Instance
			{
				get
				{
					if (instance == null)
						 instance = new SqlMicrGenerateEmailRecordsProcedure();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args));
			}

			/// <summary>
			/// SQL_MICR_Generate_Email_Records method.
			/// Invokes the Dexterity 'SQL_MICR_Generate_Email_Records' procedure.
			/// </summary>
			public void Invoke()
			{
				// An empty array is passed because this procedure takes no parameters.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args, InvokeOptions.None);
			}
		}

		// ========== PROCEDURE CLASS - END ==========

		/// <summary>
		/// meFlowObj form procedures definition.
		/// Instances of this class provide access to the procedures defined on the meFlowObj form.
		/// </summary>
		public class FormProcedures
		{
			/// <summary>
			/// Every property returns the static singleton, so all form instances share one wrapper
			/// per procedure.
			/// </summary>
			protected internal FormProcedures() { }
			
			/// <summary>
			/// The attribute records the Dexterity name, underscores included, which differs from
			/// the .NET property name.
			/// </summary>
			[OriginalNameAttribute("Notifications_AddReminders")]
			public NotificationsAddRemindersProcedure NotificationsAddReminders
			{
				get { return NotificationsAddRemindersProcedure._Instance; }
			}
			[OriginalNameAttribute("Notifications_ApproverReminderRecords")]
			public NotificationsApproverReminderRecordsProcedure NotificationsApproverReminderRecords
			{
				get { return NotificationsApproverReminderRecordsProcedure._Instance; }
			}
			[OriginalNameAttribute("Notifications_AuthorizationReminderRecords")]
			public NotificationsAuthorizationReminderRecordsProcedure NotificationsAuthorizationReminderRecords
			{
				get { return NotificationsAuthorizationReminderRecordsProcedure._Instance; }
			}
			[OriginalNameAttribute("Notifications_RemoveReminders")]
			public NotificationsRemoveRemindersProcedure NotificationsRemoveReminders
			{
				get { return NotificationsRemoveRemindersProcedure._Instance; }
			}
			[OriginalNameAttribute("Notifications_SendENotifications")]
			public NotificationsSendENotificationsProcedure NotificationsSendENotifications
			{
				get { return NotificationsSendENotificationsProcedure._Instance; }
			}
			[OriginalNameAttribute("Add_UserApprovalRecord")]
			public AddUserApprovalRecordProcedure AddUserApprovalRecord
			{
				get { return AddUserApprovalRecordProcedure._Instance; }
			}
			[OriginalNameAttribute("SQL_MICR_RetrieveDocs")]
			public SqlMicrRetrieveDocsProcedure SqlMicrRetrieveDocs
			{
				get { return SqlMicrRetrieveDocsProcedure._Instance; }
			}
			[OriginalNameAttribute("SQL_MICR_Approve_Reject")]
			public SqlMicrApproveRejectProcedure SqlMicrApproveReject
			{
				get { return SqlMicrApproveRejectProcedure._Instance; }
			}
			[OriginalNameAttribute("Notifications_RequestorReminderRecords")]
			public NotificationsRequestorReminderRecordsProcedure NotificationsRequestorReminderRecords
			{
				get { return NotificationsRequestorReminderRecordsProcedure._Instance; }
			}
			[OriginalNameAttribute("SQL_ME_PowerApproval_Company_View")]
			public SqlMePowerApprovalCompanyViewProcedure SqlMePowerApprovalCompanyView
			{
				get { return SqlMePowerApprovalCompanyViewProcedure._Instance; }
			}
			[OriginalNameAttribute("SQL_ME_PowerApproval_View")]
			public SqlMePowerApprovalViewProcedure SqlMePowerApprovalView
			{
				get { return SqlMePowerApprovalViewProcedure._Instance; }
			}
			[OriginalNameAttribute("Notifications_AddDebitRejection")]
			public NotificationsAddDebitRejectionProcedure NotificationsAddDebitRejection
			{
				get { return NotificationsAddDebitRejectionProcedure._Instance; }
			}
			[OriginalNameAttribute("SQL_MICR_Generate_Email_Records")]
			public SqlMicrGenerateEmailRecordsProcedure SqlMicrGenerateEmailRecords
			{
				get { return SqlMicrGenerateEmailRecordsProcedure._Instance; }
			}
		}

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// FormatPaymentLine function definition.
		/// Instances of this class represent the function FormatPaymentLine.
		/// </summary>
		/// <returns>
		///	CHAR Format
		/// </returns>
		public class FormatPaymentLineFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// FormatPaymentLine function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function FormatPaymentLine.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					this._OutResult = (System.String)Convert.ChangeType(returnValue.Value, typeof(System.String));
					// The return value arrives as a separate Argument, so args here holds only the
					// parameters and starts at InPmntNo. The Invoke array is offset by one, and
					// the two index schemes must not be mixed.
					this._InPmntNo = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InVendorId = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InBatchNo = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					// ChangeType throws InvalidCastException when the slot holds null and the
					// target is decimal, and FormatException or InvalidCastException when the
					// value cannot be read as one.
					this._InAmount = (System.Decimal)Convert.ChangeType(args[3].Value, typeof(System.Decimal));
					this._OiFormatHeaderLine = (System.Boolean)Convert.ChangeType(args[4].Value, typeof(System.Boolean));
				}
				
				private System.String _OutResult;

				private System.String _InPmntNo;

				private System.String _InVendorId;

				private System.String _InBatchNo;

				private System.Decimal _InAmount;

				private System.Boolean _OiFormatHeaderLine;

            
				/// <summary>
				/// Setting result writes through to the return Argument as well as the cached
				/// field, so a handler can replace the formatted line. The parameter properties
				/// have no setters.
				/// </summary>
				public virtual System.String result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InPmntNo; } }

				public virtual System.String inParam2 { get { return this._InVendorId; } }

				public virtual System.String inParam3 { get { return this._InBatchNo; } }

				public virtual System.Decimal inParam4 { get { return this._InAmount; } }

				public virtual System.Boolean inOptionalParam5 { get { return this._OiFormatHeaderLine; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static FormatPaymentLineFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private FormatPaymentLineFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["FormatPaymentLine"]; }
			}

			/// <summary>
			/// FormatPaymentLine instance property.
			/// Gets the instance that wraps the 'FormatPaymentLine' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.FormatPaymentLineFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new FormatPaymentLineFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// FormatPaymentLine method.
			/// Invokes the Dexterity 'FormatPaymentLine' function.
			/// </summary>
			/// <param name="InPmntNo">
			/// CHAR field.
			/// Maps to FormatPaymentLine's InPmntNo parameter.
			/// </param>
			/// <param name="InVendorId">
			/// CHAR field.
			/// Maps to FormatPaymentLine's InVendorId parameter.
			/// </param>
			/// <param name="InBatchNo">
			/// CHAR field.
			/// Maps to FormatPaymentLine's InBatchNo parameter.
			/// </param>
			/// <param name="InAmount">
			/// MONEY field.
			/// Maps to FormatPaymentLine's InAmount parameter.
			/// </param>
			/// <param name="OiFormatHeaderLine">
			/// [Optional] BOOLEAN field.
			/// Maps to FormatPaymentLine's OiFormatHeaderLine parameter.
			/// </param>
			/// <returns> string value. </returns>
			public string Invoke(FieldReadOnly<string> InPmntNo, FieldReadOnly<string> InVendorId, FieldReadOnly<string> InBatchNo, FieldReadOnly<decimal> InAmount, [Optional()] FieldReadOnly<bool> OiFormatHeaderLine)
			{
				// Six slots for five parameters. Slot 0 carries the function's return value, so
				// each parameter sits one index higher here than in InvokeEventArgs, where args[0]
				// is InPmntNo.
				Argument[] args = new Argument[6];
				Field<string> result = default(string);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InPmntNo);
				args[2] = PrimitiveToArgument(InVendorId);
				args[3] = PrimitiveToArgument(InBatchNo);
				args[4] = PrimitiveToArgument(InAmount);
				args[5] = PrimitiveToArgument(OiFormatHeaderLine);
				WrappedScript.Invoke(args, InvokeOptions.None);
				// The result comes back through slot 0. It is copied into result only when result
				// is not anchored, and the implicit conversion to string happens on return.
				if (!result.IsAnchored)
				{
					// This is an unboxing cast, not a conversion. It succeeds only when slot 0
					// holds a string or null.
					result.Value = (System.String)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetNextGroupID function definition.
		/// Instances of this class represent the function GetNextGroupID.
		/// </summary>
		/// <returns>
		///	INT
		/// </returns>
		public class GetNextGroupIdFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetNextGroupID function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function GetNextGroupID.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// The return converts as Int32 but the company ID as Int16. A company ID
					// outside -32768..32767 makes the conversion throw.
					this._OutResult = (System.Int32)Convert.ChangeType(returnValue.Value, typeof(System.Int32));
					this._InCompanyId = (System.Int16)Convert.ChangeType(args[0].Value, typeof(System.Int16));
				}
				
				private System.Int32 _OutResult;

				private System.Int16 _InCompanyId;

            
				public virtual System.Int32 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.Int16 inParam1 { get { return this._InCompanyId; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetNextGroupIdFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetNextGroupIdFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["GetNextGroupID"]; }
			}

			/// <summary>
			/// GetNextGroupID instance property.
			/// Gets the instance that wraps the 'GetNextGroupID' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.GetNextGroupIdFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetNextGroupIdFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// GetNextGroupID method.
			/// Invokes the Dexterity 'GetNextGroupID' function.
			/// </summary>
			/// <param name="InCompanyId">
			/// INT field.
			/// Maps to GetNextGroupID's InCompanyId parameter.
			/// </param>
			/// <returns> int value. </returns>
			public int Invoke(FieldReadOnly<Int16> InCompanyId)
			{
				// Two slots: slot 0 holds the INT return and slot 1 holds InCompanyId.
				Argument[] args = new Argument[2];
				Field<int> result = default(int);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InCompanyId);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					// This unboxing cast succeeds only when slot 0 holds a boxed Int32. A boxed
					// Int16 would throw InvalidCastException.
					result.Value = (System.Int32)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetUserName function definition.
		/// Instances of this class represent the function GetUserName.
		/// </summary>
		/// <returns>
		///	CHAR
		/// </returns>
		public class GetUserNameFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetUserName function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function GetUserName.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// The return value comes separately, so args[0] here is InUserId, not the
					// result.
					this._OutResult = (System.String)Convert.ChangeType(returnValue.Value, typeof(System.String));
					this._InUserId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
				}
				
				private System.String _OutResult;

				private System.String _InUserId;

            
				public virtual System.String result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InUserId; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetUserNameFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetUserNameFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["GetUserName"]; }
			}

			/// <summary>
			/// GetUserName instance property.
			/// Gets the instance that wraps the 'GetUserName' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.GetUserNameFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetUserNameFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// GetUserName method.
			/// Invokes the Dexterity 'GetUserName' function.
			/// </summary>
			/// <param name="InUserId">
			/// CHAR field.
			/// Maps to GetUserName's InUserId parameter.
			/// </param>
			/// <returns> string value. </returns>
			public string Invoke(FieldReadOnly<string> InUserId)
			{
				// Two slots: slot 0 holds the returned name and slot 1 holds InUserId.
				Argument[] args = new Argument[2];
				Field<string> result = default(string);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InUserId);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.String)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// Mark_TransactionApprove function definition.
		/// Instances of this class represent the function Mark_TransactionApprove.
		/// </summary>
		/// <returns>
		///	INT
		/// </returns>
		public class MarkTransactionApproveFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Mark_TransactionApprove function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function Mark_TransactionApprove.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// The result is Int16 and is read from returnValue. args[0] is InApproverId,
					// one index lower than in Invoke.
					this._OutResult = (System.Int16)Convert.ChangeType(returnValue.Value, typeof(System.Int16));
					this._InApproverId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentNumber = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._OiCompanyId = (System.Int16)Convert.ChangeType(args[3].Value, typeof(System.Int16));
					// OiByTransaction is optional. An omitted bool arrives as false.
					this._OiByTransaction = (System.Boolean)Convert.ChangeType(args[4].Value, typeof(System.Boolean));
				}
				
				private System.Int16 _OutResult;

				private System.String _InApproverId;

				private System.String _InBatchNumber;

				private System.String _InPaymentNumber;

				private System.Int16 _OiCompanyId;

				private System.Boolean _OiByTransaction;

            
				public virtual System.Int16 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InApproverId; } }

				public virtual System.String inParam2 { get { return this._InBatchNumber; } }

				public virtual System.String inParam3 { get { return this._InPaymentNumber; } }

				public virtual System.Int16 inOptionalParam4 { get { return this._OiCompanyId; } }

				public virtual System.Boolean inOptionalParam5 { get { return this._OiByTransaction; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static MarkTransactionApproveFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private MarkTransactionApproveFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["Mark_TransactionApprove"]; }
			}

			/// <summary>
			/// Mark_TransactionApprove instance property.
			/// Gets the instance that wraps the 'Mark_TransactionApprove' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.MarkTransactionApproveFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new MarkTransactionApproveFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// Mark_TransactionApprove method.
			/// Invokes the Dexterity 'Mark_TransactionApprove' function.
			/// </summary>
			/// <param name="InApproverId">
			/// CHAR field.
			/// Maps to Mark_TransactionApprove's InApproverId parameter.
			/// </param>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Mark_TransactionApprove's InBatchNumber parameter.
			/// </param>
			/// <param name="InPaymentNumber">
			/// CHAR field.
			/// Maps to Mark_TransactionApprove's InPaymentNumber parameter.
			/// </param>
			/// <param name="OiCompanyId">
			/// [Optional] INT field.
			/// Maps to Mark_TransactionApprove's OiCompanyId parameter.
			/// </param>
			/// <param name="OiByTransaction">
			/// [Optional] BOOLEAN field.
			/// Maps to Mark_TransactionApprove's OiByTransaction parameter.
			/// </param>
			/// <returns> Int16 value. </returns>
			public Int16 Invoke(FieldReadOnly<string> InApproverId, FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InPaymentNumber, [Optional()] FieldReadOnly<Int16> OiCompanyId, [Optional()] FieldReadOnly<bool> OiByTransaction)
			{
				// Six slots: slot 0 holds the Int16 result and the five parameters follow. The two
				// optional ones come last, so they can be left off by position.
				Argument[] args = new Argument[6];
				Field<Int16> result = default(Int16);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InApproverId);
				args[2] = PrimitiveToArgument(InBatchNumber);
				args[3] = PrimitiveToArgument(InPaymentNumber);
				args[4] = PrimitiveToArgument(OiCompanyId);
				args[5] = PrimitiveToArgument(OiByTransaction);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					// This unboxing cast needs a boxed Int16 in slot 0. Any other integer type
					// throws InvalidCastException.
					result.Value = (System.Int16)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// Mark_TransactionReject function definition.
		/// Instances of this class represent the function Mark_TransactionReject.
		/// </summary>
		/// <returns>
		///	INT
		/// </returns>
		public class MarkTransactionRejectFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Mark_TransactionReject function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function Mark_TransactionReject.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// args[0] here is InApproverId, while in Invoke it sits at index 1 because
					// slot 0 holds the result.
					this._OutResult = (System.Int16)Convert.ChangeType(returnValue.Value, typeof(System.Int16));
					this._InApproverId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentNumber = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._InTextField = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
					this._OiCompanyId = (System.Int16)Convert.ChangeType(args[4].Value, typeof(System.Int16));
					this._OiByTransaction = (System.Boolean)Convert.ChangeType(args[5].Value, typeof(System.Boolean));
				}
				
				private System.Int16 _OutResult;

				private System.String _InApproverId;

				private System.String _InBatchNumber;

				private System.String _InPaymentNumber;

				private System.String _InTextField;

				private System.Int16 _OiCompanyId;

				private System.Boolean _OiByTransaction;

            
				public virtual System.Int16 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InApproverId; } }

				public virtual System.String inParam2 { get { return this._InBatchNumber; } }

				public virtual System.String inParam3 { get { return this._InPaymentNumber; } }

				public virtual System.String inParam4 { get { return this._InTextField; } }

				public virtual System.Int16 inOptionalParam5 { get { return this._OiCompanyId; } }

				public virtual System.Boolean inOptionalParam6 { get { return this._OiByTransaction; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static MarkTransactionRejectFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private MarkTransactionRejectFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["Mark_TransactionReject"]; }
			}

			/// <summary>
			/// Mark_TransactionReject instance property.
			/// Gets the instance that wraps the 'Mark_TransactionReject' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.MarkTransactionRejectFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new MarkTransactionRejectFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// Mark_TransactionReject method.
			/// Invokes the Dexterity 'Mark_TransactionReject' function.
			/// </summary>
			/// <param name="InApproverId">
			/// CHAR field.
			/// Maps to Mark_TransactionReject's InApproverId parameter.
			/// </param>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Mark_TransactionReject's InBatchNumber parameter.
			/// </param>
			/// <param name="InPaymentNumber">
			/// CHAR field.
			/// Maps to Mark_TransactionReject's InPaymentNumber parameter.
			/// </param>
			/// <param name="InTextField">
			/// CHAR field.
			/// Maps to Mark_TransactionReject's InTextField parameter.
			/// </param>
			/// <param name="OiCompanyId">
			/// [Optional] INT field.
			/// Maps to Mark_TransactionReject's OiCompanyId parameter.
			/// </param>
			/// <param name="OiByTransaction">
			/// [Optional] BOOLEAN field.
			/// Maps to Mark_TransactionReject's OiByTransaction parameter.
			/// </param>
			/// <returns> Int16 value. </returns>
			public Int16 Invoke(FieldReadOnly<string> InApproverId, FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InPaymentNumber, FieldReadOnly<string> InTextField, [Optional()] FieldReadOnly<Int16> OiCompanyId, [Optional()] FieldReadOnly<bool> OiByTransaction)
			{
				// Seven slots: slot 0 holds the Int16 result, then four required strings, then the
				// two optional values at the end.
				Argument[] args = new Argument[7];
				Field<Int16> result = default(Int16);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InApproverId);
				args[2] = PrimitiveToArgument(InBatchNumber);
				args[3] = PrimitiveToArgument(InPaymentNumber);
				args[4] = PrimitiveToArgument(InTextField);
				args[5] = PrimitiveToArgument(OiCompanyId);
				args[6] = PrimitiveToArgument(OiByTransaction);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.Int16)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// UserCanApproveOrRejectPayment function definition.
		/// Instances of this class represent the function UserCanApproveOrRejectPayment.
		/// </summary>
		/// <returns>
		///	BOOLEAN
		/// </returns>
		public class UserCanApproveOrRejectPaymentFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// UserCanApproveOrRejectPayment function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function UserCanApproveOrRejectPayment.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// The boolean result is read from returnValue. The four parameters start at
					// args[0].
					this._OutResult = (System.Boolean)Convert.ChangeType(returnValue.Value, typeof(System.Boolean));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchSource = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentNumber = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._OiApprover = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
				}
				
				private System.Boolean _OutResult;

				private System.String _InBatchNumber;

				private System.String _InBatchSource;

				private System.String _InPaymentNumber;

				private System.String _OiApprover;

            
				public virtual System.Boolean result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InBatchNumber; } }

				public virtual System.String inParam2 { get { return this._InBatchSource; } }

				public virtual System.String inParam3 { get { return this._InPaymentNumber; } }

				public virtual System.String inOptionalParam4 { get { return this._OiApprover; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static UserCanApproveOrRejectPaymentFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private UserCanApproveOrRejectPaymentFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["UserCanApproveOrRejectPayment"]; }
			}

			/// <summary>
			/// UserCanApproveOrRejectPayment instance property.
			/// Gets the instance that wraps the 'UserCanApproveOrRejectPayment' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.UserCanApproveOrRejectPaymentFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new UserCanApproveOrRejectPaymentFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// UserCanApproveOrRejectPayment method.
			/// Invokes the Dexterity 'UserCanApproveOrRejectPayment' function.
			/// </summary>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to UserCanApproveOrRejectPayment's InBatchNumber parameter.
			/// </param>
			/// <param name="InBatchSource">
			/// CHAR field.
			/// Maps to UserCanApproveOrRejectPayment's InBatchSource parameter.
			/// </param>
			/// <param name="InPaymentNumber">
			/// CHAR field.
			/// Maps to UserCanApproveOrRejectPayment's InPaymentNumber parameter.
			/// </param>
			/// <param name="OiApprover">
			/// [Optional] CHAR field.
			/// Maps to UserCanApproveOrRejectPayment's OiApprover parameter.
			/// </param>
			/// <returns> bool value. </returns>
			public bool Invoke(FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InBatchSource, FieldReadOnly<string> InPaymentNumber, [Optional()] FieldReadOnly<string> OiApprover)
			{
				// Five slots: slot 0 holds the bool result, then three required strings and the
				// optional approver.
				Argument[] args = new Argument[5];
				Field<bool> result = default(bool);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InBatchNumber);
				args[2] = PrimitiveToArgument(InBatchSource);
				args[3] = PrimitiveToArgument(InPaymentNumber);
				args[4] = PrimitiveToArgument(OiApprover);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					// This unboxing cast needs a boxed Boolean in slot 0.
					result.Value = (System.Boolean)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetNextRequestorApproverID function definition.
		/// Instances of this class represent the function GetNextRequestorApproverID.
		/// </summary>
		/// <returns>
		///	INT
		/// </returns>
		public class GetNextRequestorApproverIdFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetNextRequestorApproverID function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function GetNextRequestorApproverID.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// This takes the same shape as GetNextGroupID: an Int32 result and an Int16
					// company ID.
					this._OutResult = (System.Int32)Convert.ChangeType(returnValue.Value, typeof(System.Int32));
					this._InCompanyId = (System.Int16)Convert.ChangeType(args[0].Value, typeof(System.Int16));
				}
				
				private System.Int32 _OutResult;

				private System.Int16 _InCompanyId;

            
				public virtual System.Int32 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.Int16 inParam1 { get { return this._InCompanyId; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetNextRequestorApproverIdFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetNextRequestorApproverIdFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["GetNextRequestorApproverID"]; }
			}

			/// <summary>
			/// GetNextRequestorApproverID instance property.
			/// Gets the instance that wraps the 'GetNextRequestorApproverID' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.GetNextRequestorApproverIdFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new GetNextRequestorApproverIdFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// GetNextRequestorApproverID method.
			/// Invokes the Dexterity 'GetNextRequestorApproverID' function.
			/// </summary>
			/// <param name="InCompanyId">
			/// INT field.
			/// Maps to GetNextRequestorApproverID's InCompanyId parameter.
			/// </param>
			/// <returns> int value. </returns>
			public int Invoke(FieldReadOnly<Int16> InCompanyId)
			{
				// Two slots: slot 0 holds the INT return and slot 1 holds InCompanyId.
				Argument[] args = new Argument[2];
				Field<int> result = default(int);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InCompanyId);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					// This unboxing cast needs a boxed Int32 in slot 0.
					result.Value = (System.Int32)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// Unmark_TransactionApprove function definition.
		/// Instances of this class represent the function Unmark_TransactionApprove.
		/// </summary>
		/// <returns>
		///	INT
		/// </returns>
		public class UnmarkTransactionApproveFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// Unmark_TransactionApprove function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function Unmark_TransactionApprove.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// args[0] here is InApproverId, while in Invoke it sits at index 1.
					this._OutResult = (System.Int16)Convert.ChangeType(returnValue.Value, typeof(System.Int16));
					this._InApproverId = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentNumber = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._OiCompanyId = (System.Int16)Convert.ChangeType(args[3].Value, typeof(System.Int16));
				}
				
				private System.Int16 _OutResult;

				private System.String _InApproverId;

				private System.String _InBatchNumber;

				private System.String _InPaymentNumber;

				private System.Int16 _OiCompanyId;

            
				public virtual System.Int16 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InApproverId; } }

				public virtual System.String inParam2 { get { return this._InBatchNumber; } }

				public virtual System.String inParam3 { get { return this._InPaymentNumber; } }

				public virtual System.Int16 inOptionalParam4 { get { return this._OiCompanyId; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static UnmarkTransactionApproveFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private UnmarkTransactionApproveFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["Unmark_TransactionApprove"]; }
			}

			/// <summary>
			/// Unmark_TransactionApprove instance property.
			/// Gets the instance that wraps the 'Unmark_TransactionApprove' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.UnmarkTransactionApproveFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new UnmarkTransactionApproveFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// Unmark_TransactionApprove method.
			/// Invokes the Dexterity 'Unmark_TransactionApprove' function.
			/// </summary>
			/// <param name="InApproverId">
			/// CHAR field.
			/// Maps to Unmark_TransactionApprove's InApproverId parameter.
			/// </param>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to Unmark_TransactionApprove's InBatchNumber parameter.
			/// </param>
			/// <param name="InPaymentNumber">
			/// CHAR field.
			/// Maps to Unmark_TransactionApprove's InPaymentNumber parameter.
			/// </param>
			/// <param name="OiCompanyId">
			/// [Optional] INT field.
			/// Maps to Unmark_TransactionApprove's OiCompanyId parameter.
			/// </param>
			/// <returns> Int16 value. </returns>
			public Int16 Invoke(FieldReadOnly<string> InApproverId, FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InPaymentNumber, [Optional()] FieldReadOnly<Int16> OiCompanyId)
			{
				// Five slots: slot 0 holds the Int16 result, then three required strings and the
				// optional company ID last.
				Argument[] args = new Argument[5];
				Field<Int16> result = default(Int16);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InApproverId);
				args[2] = PrimitiveToArgument(InBatchNumber);
				args[3] = PrimitiveToArgument(InPaymentNumber);
				args[4] = PrimitiveToArgument(OiCompanyId);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.Int16)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// UserSecurity_CreateRejectionRecord function definition.
		/// Instances of this class represent the function UserSecurity_CreateRejectionRecord.
		/// </summary>
		/// <returns>
		///	INT
		/// </returns>
		public class UserSecurityCreateRejectionRecordFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// UserSecurity_CreateRejectionRecord function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function UserSecurity_CreateRejectionRecord.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// All five parameters are required strings. Only the result is Int16.
					this._OutResult = (System.Int16)Convert.ChangeType(returnValue.Value, typeof(System.Int16));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[0].Value, typeof(System.String));
					this._InBatchSource = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
					this._InPaymentNumber = (System.String)Convert.ChangeType(args[2].Value, typeof(System.String));
					this._InVendorId = (System.String)Convert.ChangeType(args[3].Value, typeof(System.String));
					this._InRejectionReason = (System.String)Convert.ChangeType(args[4].Value, typeof(System.String));
				}
				
				private System.Int16 _OutResult;

				private System.String _InBatchNumber;

				private System.String _InBatchSource;

				private System.String _InPaymentNumber;

				private System.String _InVendorId;

				private System.String _InRejectionReason;

            
				public virtual System.Int16 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.String inParam1 { get { return this._InBatchNumber; } }

				public virtual System.String inParam2 { get { return this._InBatchSource; } }

				public virtual System.String inParam3 { get { return this._InPaymentNumber; } }

				public virtual System.String inParam4 { get { return this._InVendorId; } }

				public virtual System.String inParam5 { get { return this._InRejectionReason; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static UserSecurityCreateRejectionRecordFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private UserSecurityCreateRejectionRecordFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["UserSecurity_CreateRejectionRecord"]; }
			}

			/// <summary>
			/// UserSecurity_CreateRejectionRecord instance property.
			/// Gets the instance that wraps the 'UserSecurity_CreateRejectionRecord' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.UserSecurityCreateRejectionRecordFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new UserSecurityCreateRejectionRecordFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// UserSecurity_CreateRejectionRecord method.
			/// Invokes the Dexterity 'UserSecurity_CreateRejectionRecord' function.
			/// </summary>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to UserSecurity_CreateRejectionRecord's InBatchNumber parameter.
			/// </param>
			/// <param name="InBatchSource">
			/// CHAR field.
			/// Maps to UserSecurity_CreateRejectionRecord's InBatchSource parameter.
			/// </param>
			/// <param name="InPaymentNumber">
			/// CHAR field.
			/// Maps to UserSecurity_CreateRejectionRecord's InPaymentNumber parameter.
			/// </param>
			/// <param name="InVendorId">
			/// CHAR field.
			/// Maps to UserSecurity_CreateRejectionRecord's InVendorId parameter.
			/// </param>
			/// <param name="InRejectionReason">
			/// CHAR field.
			/// Maps to UserSecurity_CreateRejectionRecord's InRejectionReason parameter.
			/// </param>
			/// <returns> Int16 value. </returns>
			public Int16 Invoke(FieldReadOnly<string> InBatchNumber, FieldReadOnly<string> InBatchSource, FieldReadOnly<string> InPaymentNumber, FieldReadOnly<string> InVendorId, FieldReadOnly<string> InRejectionReason)
			{
				// Six slots: slot 0 holds the Int16 result and the five required strings follow in
				// declaration order.
				Argument[] args = new Argument[6];
				Field<Int16> result = default(Int16);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InBatchNumber);
				args[2] = PrimitiveToArgument(InBatchSource);
				args[3] = PrimitiveToArgument(InPaymentNumber);
				args[4] = PrimitiveToArgument(InVendorId);
				args[5] = PrimitiveToArgument(InRejectionReason);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.Int16)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// SQL_MICR_Approve_Reject_APPROVE_PORTION function definition.
		/// Instances of this class represent the function SQL_MICR_Approve_Reject_APPROVE_PORTION.
		/// </summary>
		/// <returns>
		///	LONGCHAR Return
		/// </returns>
		public class SqlMicrApproveRejectApprovePortionFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_MICR_Approve_Reject_APPROVE_PORTION function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function SQL_MICR_Approve_Reject_APPROVE_PORTION.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// There are no parameters, so only the return value is converted and args is
					// never read.
					this._OutResult = (System.String)Convert.ChangeType(returnValue.Value, typeof(System.String));
				}
				
				private System.String _OutResult;

            
				public virtual System.String result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMicrApproveRejectApprovePortionFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMicrApproveRejectApprovePortionFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["SQL_MICR_Approve_Reject_APPROVE_PORTION"]; }
			}

			/// <summary>
			/// SQL_MICR_Approve_Reject_APPROVE_PORTION instance property.
			/// Gets the instance that wraps the 'SQL_MICR_Approve_Reject_APPROVE_PORTION' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMicrApproveRejectApprovePortionFunction _Instance
			{
				get
				{
					if (instance == null)
						instance = new SqlMicrApproveRejectApprovePortionFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// SQL_MICR_Approve_Reject_APPROVE_PORTION method.
			/// Invokes the Dexterity 'SQL_MICR_Approve_Reject_APPROVE_PORTION' function.
			/// </summary>
			/// <returns> string value. </returns>
			public string Invoke()
			{
				// One slot, which holds only the LONGCHAR return value.
				Argument[] args = new Argument[1];
				Field<string> result = default(string);
				args[0] = PrimitiveToArgument(result);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.String)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// SQL_MICR_Approve_Reject_REJECT_PORTION function definition.
		/// Instances of this class represent the function SQL_MICR_Approve_Reject_REJECT_PORTION.
		/// </summary>
		/// <returns>
		///	LONGCHAR Return
		/// </returns>
		public class SqlMicrApproveRejectRejectPortionFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_MICR_Approve_Reject_REJECT_PORTION function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function SQL_MICR_Approve_Reject_REJECT_PORTION.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// There are no parameters, so only the return value is converted.
					this._OutResult = (System.String)Convert.ChangeType(returnValue.Value, typeof(System.String));
				}
				
				private System.String _OutResult;

            
				public virtual System.String result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlMicrApproveRejectRejectPortionFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlMicrApproveRejectRejectPortionFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["SQL_MICR_Approve_Reject_REJECT_PORTION"]; }
			}

			/// <summary>
			/// SQL_MICR_Approve_Reject_REJECT_PORTION instance property.
			/// Gets the instance that wraps the 'SQL_MICR_Approve_Reject_REJECT_PORTION' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlMicrApproveRejectRejectPortionFunction _Instance
			{
				get
				{
					if (instance == null)
						 instance = new SqlMicrApproveRejectRejectPortionFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// SQL_MICR_Approve_Reject_REJECT_PORTION method.
			/// Invokes the Dexterity 'SQL_MICR_Approve_Reject_REJECT_PORTION' function.
			/// </summary>
			/// <returns> string value. </returns>
			public string Invoke()
			{
				// One slot, which holds only the LONGCHAR return value.
				Argument[] args = new Argument[1];
				Field<string> result = default(string);
				args[0] = PrimitiveToArgument(result);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.String)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// SQL_PowerApproval_Registered_PORTION function definition.
		/// Instances of this class represent the function SQL_PowerApproval_Registered_PORTION.
		/// </summary>
		/// <returns>
		///	LONGCHAR Result
		/// </returns>
		public class SqlPowerApprovalRegisteredPortionFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// SQL_PowerApproval_Registered_PORTION function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function SQL_PowerApproval_Registered_PORTION.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// There are no parameters, so only the return value is converted.
					this._OutResult = (System.String)Convert.ChangeType(returnValue.Value, typeof(System.String));
				}
				
				private System.String _OutResult;

            
				public virtual System.String result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static SqlPowerApprovalRegisteredPortionFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private SqlPowerApprovalRegisteredPortionFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["SQL_PowerApproval_Registered_PORTION"]; }
			}

			/// <summary>
			/// SQL_PowerApproval_Registered_PORTION instance property.
			/// Gets the instance that wraps the 'SQL_PowerApproval_Registered_PORTION' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.SqlPowerApprovalRegisteredPortionFunction _Instance
			{
				get
				{
					if (instance == null)
						 instance = new SqlPowerApprovalRegisteredPortionFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// SQL_PowerApproval_Registered_PORTION method.
			/// Invokes the Dexterity 'SQL_PowerApproval_Registered_PORTION' function.
			/// </summary>
			/// <returns> string value. </returns>
			public string Invoke()
			{
				// One slot, which holds only the LONGCHAR return value.
				Argument[] args = new Argument[1];
				Field<string> result = default(string);
				args[0] = PrimitiveToArgument(result);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					result.Value = (System.String)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		// ========== FUNCTION CLASS - BEGIN ==========

		/// <summary>
		/// GetBatchGroupID function definition.
		/// Instances of this class represent the function GetBatchGroupID.
		/// </summary>
		/// <returns>
		///	INT Res
		/// </returns>
		public class GetBatchGroupIdFunction : FunctionBase
		{
			#region Invoke EventArgs

			/// <summary>
			/// GetBatchGroupID function event arguments.
			/// Instances of this class hold the input, input-output, and return values of the function GetBatchGroupID.
			/// </summary>
			public class InvokeEventArgs : FunctionEventArgs
			{
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue) 
				{
					// The return converts as Int32. The company ID comes first and the batch
					// number second, one index lower than in Invoke.
					this._OutResult = (System.Int32)Convert.ChangeType(returnValue.Value, typeof(System.Int32));
					this._InCompanyId = (System.Int16)Convert.ChangeType(args[0].Value, typeof(System.Int16));
					this._InBatchNumber = (System.String)Convert.ChangeType(args[1].Value, typeof(System.String));
				}
				
				private System.Int32 _OutResult;

				private System.Int16 _InCompanyId;

				private System.String _InBatchNumber;

            
				public virtual System.Int32 result { get { return this._OutResult; } set { this._OutResult = value; this._returnValue.Value = value; } }

				public virtual System.Int16 inParam1 { get { return this._InCompanyId; } }

				public virtual System.String inParam2 { get { return this._InBatchNumber; } }

			}

			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);

			#endregion Invoke EventArgs

			// The static global instance variable.
			private static GetBatchGroupIdFunction instance = null;

			// The user properties.
			private System.Collections.Generic.Dictionary<string, string> userProperties = null;

			// The user documentation.
			private string documentation = null;

			// The before event.
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add { base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}

			// The after event.
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add { base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}

			// Hide constructor and make this class non-instantiable.
			private GetBatchGroupIdFunction()
			{ }

			// Get the underlying WrappedScript object for this function.
			protected override Microsoft.Dexterity.Bridge.Script WrappedScript
			{
				get { return root.Dictionary.Forms["meFlowObj"].Functions["GetBatchGroupID"]; }
			}

			/// <summary>
			/// GetBatchGroupID instance property.
			/// Gets the instance that wraps the 'GetBatchGroupID' Dexterity function.
			/// </summary>
			[CLSCompliant(false)]
			public static Microsoft.Dexterity.Applications.MekormaMicrDictionary.MeFlowObjForm.GetBatchGroupIdFunction _Instance
			{
				get
				{
					if (instance == null)
						 instance = new GetBatchGroupIdFunction();
					return instance;
				}
			}
			
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (userProperties == null)
					{
						
						Dictionary<string, string> dict = new Dictionary<string, string>();
						userProperties = dict;
					}
					
					return userProperties;
				}
			}
			
			public string Documentation
			{
				get
				{
					if (documentation == null)
					{
						documentation = "";
					}
					
					return documentation;
				}
			}

			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler myHandler = (InvokeEventHandler)handler;
				myHandler(this, new InvokeEventArgs(args, returnValue));
			}

			/// <summary>
			/// GetBatchGroupID method.
			/// Invokes the Dexterity 'GetBatchGroupID' function.
			/// </summary>
			/// <param name="InCompanyId">
			/// INT field.
			/// Maps to GetBatchGroupID's InCompanyId parameter.
			/// </param>
			/// <param name="InBatchNumber">
			/// CHAR field.
			/// Maps to GetBatchGroupID's InBatchNumber parameter.
			/// </param>
			/// <returns> int value. </returns>
			public int Invoke(FieldReadOnly<Int16> InCompanyId, FieldReadOnly<string> InBatchNumber)
			{
				// Three slots: slot 0 holds the INT return, then the company ID and the batch
				// number.
				Argument[] args = new Argument[3];
				Field<int> result = default(int);
				args[0] = PrimitiveToArgument(result);
				args[1] = PrimitiveToArgument(InCompanyId);
				args[2] = PrimitiveToArgument(InBatchNumber);
				WrappedScript.Invoke(args, InvokeOptions.None);
				if (!result.IsAnchored)
				{
					// This unboxing cast needs a boxed Int32 in slot 0.
					result.Value = (System.Int32)args[0].Value;
				}
				return result;
			}
		}

		// ========== FUNCTION CLASS - END ==========

		/// <summary>
		/// meFlowObj form functions definition.
		/// Instances of this class provide access to the functions defined on the meFlowObj form.
		/// </summary>
		public class FormFunctions
		{
			/// <summary>
			/// Every property returns the static singleton, so all form instances share one wrapper
			/// per function.
			/// </summary>
			protected internal FormFunctions() { }

			/// <summary>
			/// The attribute records the Dexterity function name, which differs from the .NET
			/// property name.
			/// </summary>
			[OriginalNameAttribute("FormatPaymentLine")]
			public FormatPaymentLineFunction FormatPaymentLine
			{
				get { return FormatPaymentLineFunction._Instance; }
			}
			[OriginalNameAttribute("GetNextGroupID")]
			public GetNextGroupIdFunction GetNextGroupId
			{
				get { return GetNextGroupIdFunction._Instance; }
			}
			[OriginalNameAttribute("GetUserName")]
			public GetUserNameFunction GetUserName
			{
				get { return GetUserNameFunction._Instance; }
			}
			[OriginalNameAttribute("Mark_TransactionApprove")]
			public MarkTransactionApproveFunction MarkTransactionApprove
			{
				get { return MarkTransactionApproveFunction._Instance; }
			}
			[OriginalNameAttribute("Mark_TransactionReject")]
			public MarkTransactionRejectFunction MarkTransactionReject
			{
				get { return MarkTransactionRejectFunction._Instance; }
			}
			[OriginalNameAttribute("UserCanApproveOrRejectPayment")]
			public UserCanApproveOrRejectPaymentFunction UserCanApproveOrRejectPayment
			{
				get { return UserCanApproveOrRejectPaymentFunction._Instance; }
			}
			[OriginalNameAttribute("GetNextRequestorApproverID")]
			public GetNextRequestorApproverIdFunction GetNextRequestorApproverId
			{
				get { return GetNextRequestorApproverIdFunction._Instance; }
			}
			[OriginalNameAttribute("Unmark_TransactionApprove")]
			public UnmarkTransactionApproveFunction UnmarkTransactionApprove
			{
				get { return UnmarkTransactionApproveFunction._Instance; }
			}
			[OriginalNameAttribute("UserSecurity_CreateRejectionRecord")]
			public UserSecurityCreateRejectionRecordFunction UserSecurityCreateRejectionRecord
			{
				get { return UserSecurityCreateRejectionRecordFunction._Instance; }
			}
			[OriginalNameAttribute("SQL_MICR_Approve_Reject_APPROVE_PORTION")]
			public SqlMicrApproveRejectApprovePortionFunction SqlMicrApproveRejectApprovePortion
			{
				get { return SqlMicrApproveRejectApprovePortionFunction._Instance; }
			}
			[OriginalNameAttribute("SQL_MICR_Approve_Reject_REJECT_PORTION")]
			public SqlMicrApproveRejectRejectPortionFunction SqlMicrApproveRejectRejectPortion
			{
				get { return SqlMicrApproveRejectRejectPortionFunction._Instance; }
			}
			[OriginalNameAttribute("SQL_PowerApproval_Registered_PORTION")]
			public SqlPowerApprovalRegisteredPortionFunction SqlPowerApprovalRegisteredPortion
			{
				get { return SqlPowerApprovalRegisteredPortionFunction._Instance; }
			}
			[OriginalNameAttribute("GetBatchGroupID")]
			public GetBatchGroupIdFunction GetBatchGroupId
			{
				get { return GetBatchGroupIdFunction._Instance; }
			}
		}

		/// <summary>
		/// meFlowObj form tables definition.
		/// Instances of this class are collections of the tables which are defined on the meFlowObj form.
		/// <para>
		///	 The following tables are defined on the meFlowObj form.
		/// </para>
		/// <para>
		///		 syUserTasks is aliased syUserTasks in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.SyUserTasks" />.
		/// </para>
		/// <para>
		///		 SY_Company_MSTR is aliased SY_Company_MSTR in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.SyCompanyMstr" />.
		/// </para>
		/// <para>
		///		 Batch_Headers is aliased Batch_Headers in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.BatchHeaders" />.
		/// </para>
		/// <para>
		///		 SY_Users_MSTR is aliased SY_Users_MSTR in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.SyUsersMstr" />.
		/// </para>
		/// <para>
		///		 PM_Vendor_MSTR is aliased PM_Vendor_MSTR in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.PmVendorMstr" />.
		/// </para>
		/// <para>
		///		 PM_Payment_WORK is aliased PM_Payment_WORK in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.PmPaymentWork" />.
		/// </para>
		/// <para>
		///		 PM_Apply_To_WORK_OPEN is aliased PM_Apply_To_WORK_OPEN in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.PmApplyToWorkOpen" />.
		/// </para>
		/// <para>
		///		 ME_Threshold_Approval_WORK is aliased ME_Threshold_Approval_WORK in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.MeThresholdApprovalWork" />.
		/// </para>
		/// <para>
		///		 ME_PowerApproval is aliased ME_PowerApproval in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.MePowerApproval" />.
		/// </para>
		/// <para>
		///		 ME_PowerApproval_Users is aliased ME_PowerApproval_Users in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.MePowerApprovalUsers" />.
		/// </para>
		/// <para>
		///		 ME_PowerApprovalDetail is aliased ME_PowerApprovalDetail in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.MePowerApprovalDetail" />.
		/// </para>
		/// <para>
		///		 ME_PowerApproval_Email is aliased ME_PowerApproval_Email in the form design, 
		///		 <see cref="MeFlowObjForm.FormTables.MePowerApprovalEmail" />.
		/// </para>
		/// </summary>
		public class FormTables
		{
				/// <summary>
				/// Each table wrapper is created on first read and then kept for the life of this
				/// FormTables instance.
				/// </summary>
				private SyUserTasksTable _SyUserTasks;
			
				private SyCompanyMstrTable _SyCompanyMstr;
			
				private BatchHeadersTable _BatchHeaders;
			
				private SyUsersMstrTable _SyUsersMstr;
			
				private PmVendorMstrTable _PmVendorMstr;
			
				private PmPaymentWorkTable _PmPaymentWork;
			
				private PmApplyToWorkOpenTable _PmApplyToWorkOpen;
			
				private MeThresholdApprovalWorkTable _MeThresholdApprovalWork;
			
				private MePowerApprovalTable _MePowerApproval;
			
				private MePowerApprovalUsersTable _MePowerApprovalUsers;
			
				private MePowerApprovalDetailTable _MePowerApprovalDetail;
			
				private MePowerApprovalEmailTable _MePowerApprovalEmail;
			/// <summary>
			/// Only this assembly or a subclass can build one, and the form creates exactly one per
			/// instance.
			/// </summary>
			protected internal FormTables() { }
			
			[OriginalNameAttribute("syUserTasks")]
			public SyUserTasksTable SyUserTasks
			{
				get
				{ 
					if (_SyUserTasks == null)
					{
												
						// The "meFlowObj" argument binds the wrapper to the table as it is
						// declared on this form. It must match the form name used in the base
						// constructor.
						_SyUserTasks = new SyUserTasksTable("meFlowObj");
					}					
					return _SyUserTasks; 
				}
			}
			[OriginalNameAttribute("SY_Company_MSTR")]
			public SyCompanyMstrTable SyCompanyMstr
			{
				get
				{ 
					if (_SyCompanyMstr == null)
					{
												
						_SyCompanyMstr = new SyCompanyMstrTable("meFlowObj");
					}					
					return _SyCompanyMstr; 
				}
			}
			[OriginalNameAttribute("Batch_Headers")]
			public BatchHeadersTable BatchHeaders
			{
				get
				{ 
					if (_BatchHeaders == null)
					{
												
						_BatchHeaders = new BatchHeadersTable("meFlowObj");
					}					
					return _BatchHeaders; 
				}
			}
			[OriginalNameAttribute("SY_Users_MSTR")]
			public SyUsersMstrTable SyUsersMstr
			{
				get
				{ 
					if (_SyUsersMstr == null)
					{
												
						_SyUsersMstr = new SyUsersMstrTable("meFlowObj");
					}					
					return _SyUsersMstr; 
				}
			}
			[OriginalNameAttribute("PM_Vendor_MSTR")]
			public PmVendorMstrTable PmVendorMstr
			{
				get
				{ 
					if (_PmVendorMstr == null)
					{
												
						_PmVendorMstr = new PmVendorMstrTable("meFlowObj");
					}					
					return _PmVendorMstr; 
				}
			}
			[OriginalNameAttribute("PM_Payment_WORK")]
			public PmPaymentWorkTable PmPaymentWork
			{
				get
				{ 
					if (_PmPaymentWork == null)
					{
												
						_PmPaymentWork = new PmPaymentWorkTable("meFlowObj");
					}					
					return _PmPaymentWork; 
				}
			}
			[OriginalNameAttribute("PM_Apply_To_WORK_OPEN")]
			public PmApplyToWorkOpenTable PmApplyToWorkOpen
			{
				get
				{ 
					if (_PmApplyToWorkOpen == null)
					{
												
						_PmApplyToWorkOpen = new PmApplyToWorkOpenTable("meFlowObj");
					}					
					return _PmApplyToWorkOpen; 
				}
			}
			[OriginalNameAttribute("ME_Threshold_Approval_WORK")]
			public MeThresholdApprovalWorkTable MeThresholdApprovalWork
			{
				get
				{ 
					if (_MeThresholdApprovalWork == null)
					{
												
						// This is the same table type that NotificationsApproverReminderRecords
						// takes as its parameter.
						_MeThresholdApprovalWork = new MeThresholdApprovalWorkTable("meFlowObj");
					}					
					return _MeThresholdApprovalWork; 
				}
			}
			[OriginalNameAttribute("ME_PowerApproval")]
			public MePowerApprovalTable MePowerApproval
			{
				get
				{ 
					if (_MePowerApproval == null)
					{
												
						_MePowerApproval = new MePowerApprovalTable("meFlowObj");
					}					
					return _MePowerApproval; 
				}
			}
			[OriginalNameAttribute("ME_PowerApproval_Users")]
			public MePowerApprovalUsersTable MePowerApprovalUsers
			{
				get
				{ 
					if (_MePowerApprovalUsers == null)
					{
												
						_MePowerApprovalUsers = new MePowerApprovalUsersTable("meFlowObj");
					}					
					return _MePowerApprovalUsers; 
				}
			}
			[OriginalNameAttribute("ME_PowerApprovalDetail")]
			public MePowerApprovalDetailTable MePowerApprovalDetail
			{
				get
				{ 
					if (_MePowerApprovalDetail == null)
					{
												
						_MePowerApprovalDetail = new MePowerApprovalDetailTable("meFlowObj");
					}					
					return _MePowerApprovalDetail; 
				}
			}
			[OriginalNameAttribute("ME_PowerApproval_Email")]
			public MePowerApprovalEmailTable MePowerApprovalEmail
			{
				get
				{ 
					if (_MePowerApprovalEmail == null)
					{
												
						_MePowerApprovalEmail = new MePowerApprovalEmailTable("meFlowObj");
					}					
					return _MePowerApprovalEmail; 
				}
			}
		}

		/// <summary>
		/// meFlowObj form commands definition.
		/// Instances of this class provide access to the commands defined on the meFlowObj form.
		/// </summary>
		public class FormCommands
		{
			/// <summary>
			/// The form declares no commands, so this holds no members.
			/// </summary>
			protected internal FormCommands() { }
		}
	}
}
