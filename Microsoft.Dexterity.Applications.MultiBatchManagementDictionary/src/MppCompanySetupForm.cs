using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Dexterity.Bridge;
using Microsoft.Dexterity.Applications;
using Microsoft.Dexterity.Applications.DynamicsDictionary;

namespace Microsoft.Dexterity.Applications.MultiBatchManagementDictionary
{
	/// <summary>
	/// Represents the dictionary form "MPP_Company_Setup".
	/// </summary>
	[OriginalName("MPP_Company_Setup")]
	public class MppCompanySetupForm : Microsoft.Dexterity.Bridge.FormProxy, System.IDisposable
	{
		/// <summary>
		/// This is the single cached proxy handed out by Instance. Dispose sets it back to null so
		/// it can be rebuilt.
		/// </summary>
		static MppCompanySetupForm instance;
		/// <summary>
		/// Backs Disposed_. Once it is true, Dispose skips all further work for this object.
		/// </summary>
		bool disposed = false;

		#region IDisposable members

		public void Dispose()
		{
			// Dispose() always passes true, so an explicit call always reaches the removal path.
			Dispose(true);
		}
		
		protected virtual void Dispose(bool managedResources)
		{
			// With managedResources false nothing is released; the dictionary entry is only
			// removed through the true path.
			if (!managedResources)
				return;
			
			if (!this.Disposed_) {
				// The form entry is removed from the dictionary's form collection only while
				// Disposed_ is false. Because of that check, a second Dispose call does nothing.
				root.Dictionary.Forms.Remove(root.Dictionary.Forms["MPP_Company_Setup"]);
				this.Disposed_ = true;
				// Clearing the static cache makes the next Instance read build a new proxy instead
				// of returning this disposed one. The procedure and function wrappers are static
				// and are not cleared. They look the form up by name on every WrappedScript
				// access.
				MppCompanySetupForm.instance = null;
			}
		}

		#endregion

		#region Script accessors

		/// <summary>
		/// Gets an object that represents the set of scripts for this form,
		/// allowing you to invoke the scripts.
		/// </summary>
		
public FormProcedures Procedures { get { return procedures; } }
		/// <summary>
		/// Gets an object that represents the set of functions for this form,
		/// allowing you to invoke the functions or define script event handlers
		/// to replace the scripts.
		/// </summary>
		
public FormFunctions Functions { get { return functions; } }

		#endregion

		#region Table accessors

		/// <summary>
		/// Gets an object that represents the set of tables for this form,
		/// allowing you to invoke methods in the tables.
		/// </summary>
		
public FormTables Tables { get { return tables; } }

		#endregion

		#region Command accessors

		/// <summary>
		/// Gets an object that represents the set of dexterity commands
		/// that may be invoked from this form.
		/// </summary>
		/// 
public FormCommands Commands { get { return commands; } }

		#endregion

		#region Locals

		/// <summary>
		/// These holders are created once per form proxy. FormProcedures and FormFunctions only
		/// hand out static singletons, so every proxy returns the same wrapper objects. FormTables
		/// caches its table objects per holder, so a new proxy gets new table objects.
		/// </summary>
		private FormProcedures procedures = new FormProcedures();
		private FormFunctions functions = new FormFunctions();
		private FormTables tables = new FormTables();
		private FormCommands commands = new FormCommands();

		#endregion
		
		#region Constructor

		/// <summary>
		/// Binds to the dictionary form by its exact name, which must match every other
		/// "MPP_Company_Setup" lookup in this file. The constructor is protected, so outside code
		/// reaches the proxy through Instance.
		/// </summary>
		protected MppCompanySetupForm()
			: base(root.Dictionary.Forms["MPP_Company_Setup"])
		{
		}

		#endregion

		#region Static methods

		internal static MppCompanySetupForm Instance
		{
			get
			{
				// The proxy is built on the first read and reused until Dispose clears the cache.
				if (MppCompanySetupForm.instance == null)
					MppCompanySetupForm.instance = new MppCompanySetupForm();
				return MppCompanySetupForm.instance;
			}
		}

		#endregion


		#region Fields

		/// <summary>
		/// True if the form has been disposed.
		/// </summary>
		
private bool Disposed_
		{
			// A plain flag with no checks; Dispose is the only code shown that sets it.
			get { return this.disposed; }
			set { this.disposed = value; }
		}

		#endregion

		#region Windows

		/// <summary>
		/// Window proxies are created on first access and kept for the life of this form proxy. A
		/// proxy rebuilt after Dispose starts with none.
		/// </summary>
		MainWindow _Main;
		/// <summary>
		/// Represents the window "Main".
		/// </summary>
		[OriginalName("Main")]
		public MainWindow Main
		{
			get
			{
				if (this._Main == null)
					this._Main = new MainWindow();
				return this._Main;
			}
		}
		/// <summary>
		/// Represents the window "Main".
		/// </summary>
		[OriginalName("Main")]
		public class MainWindow : Microsoft.Dexterity.Bridge.WindowProxy
		{
			/// <summary>
			/// Every field getter in this window looks up the form, window and field by name on
			/// each call and then casts the result; nothing is cached. Names must match the
			/// dictionary exactly, including spaces, parentheses and brackets, as in "(L)
			/// RG_BatchSuffix" or "MICR_InformationButtons[1]". The generic type must match how the
			/// field is stored; a mismatch throws InvalidCastException from the cast. "Next
			/// Transaction Source Number" here is the window field, separate from the column with
			/// the same name in CompanyScroll.
			/// </summary>
			protected internal MainWindow() : base(root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"])
			{
			}

			/// <summary>
			/// The scrolling window wrapper is created once per MainWindow and kept for the life of
			/// that window proxy.
			/// </summary>
			CompanyScrollScrollingWindow _CompanyScroll;
			/// <summary>
			/// Represents the scrolling window "Main" > "CompanyScroll".
			/// </summary>
			[OriginalName("CompanyScroll")]
			public CompanyScrollScrollingWindow CompanyScroll
			{
				get
				{
					if (this._CompanyScroll == null)
						this._CompanyScroll = new CompanyScrollScrollingWindow();
					return this._CompanyScroll;
				}
			}
			/// <summary>
			/// Gets the field "Main" > "(L) RG_BatchSuffix". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) RG_BatchSuffix")]
			public FieldWithEvents<short> LocalRgBatchSuffix { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) RG_BatchSuffix"]; } }
			/// <summary>
			/// Gets the field "Main" > "Next Transaction Source Number". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("Next Transaction Source Number")]
			public FieldWithEvents<int> NextTransactionSourceNumber { get { return (FieldWithEvents<int>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Next Transaction Source Number"]; } }
			/// <summary>
			/// Gets the field "Main" > "MPP_SafePayIntegration". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("MPP_SafePayIntegration")]
			public FieldWithEvents<bool> MppSafePayIntegration { get { return (FieldWithEvents<bool>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["MPP_SafePayIntegration"]; } }
			/// <summary>
			/// Gets the field "Main" > "User ID". The Dynamics.Field class
			/// represents a field object in code.
			/// </summary>
			[OriginalName("User ID")]
			public FieldWithEvents<string> UserId { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["User ID"]; } }
			/// <summary>
			/// Gets the field "Main" > "Password". The Dynamics.Field class
			/// represents a field object in code.
			/// </summary>
			[OriginalName("Password")]
			public FieldWithEvents<string> Password { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Password"]; } }
			/// <summary>
			/// Gets the field "Main" > "User Name". The Dynamics.Field class
			/// represents a field object in code.
			/// </summary>
			[OriginalName("User Name")]
			public FieldWithEvents<string> UserName { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["User Name"]; } }
			/// <summary>
			/// Gets the field "Main" > "OK Button". The Dynamics.Field class
			/// represents a field object in code.
			/// </summary>
			[OriginalName("OK Button")]
			public PushButton OkButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["OK Button"]; } }
			/// <summary>
			/// Gets the field "Main" > "WindowHelp". The Dynamics.Field class
			/// represents a field object in code.
			/// </summary>
			[OriginalName("WindowHelp")]
			public PushButton WindowHelp { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["WindowHelp"]; } }
			/// <summary>
			/// Gets the field "Main" > "Note Absent Button - Toolbar". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("Note Absent Button - Toolbar")]
			public PushButton NoteAbsentButtonToolbar { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Note Absent Button - Toolbar"]; } }
			/// <summary>
			/// Gets the field "Main" > "Dummy Note Show Hide". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("Dummy Note Show Hide")]
			public FieldWithEvents<short> DummyNoteShowHide { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Dummy Note Show Hide"]; } }
			/// <summary>
			/// Gets the field "Main" > "Note Present - Toolbar". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("Note Present - Toolbar")]
			public PushButton NotePresentToolbar { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Note Present - Toolbar"]; } }
			/// <summary>
			/// Gets the field "Main" > "Cancel Button". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Cancel Button")]
			public PushButton CancelButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Cancel Button"]; } }
			/// <summary>
			/// Gets the field "Main" > "Options Button". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Options Button")]
			public PushButton OptionsButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Options Button"]; } }
			/// <summary>
			/// Gets the field "Main" > "(L) PB_Logging". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("(L) PB_Logging")]
			public PushButton LocalPbLogging { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) PB_Logging"]; } }
			/// <summary>
			/// Gets the field "Main" > "MMM_Activate". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("MMM_Activate")]
			public PushButton MmmActivate { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["MMM_Activate"]; } }
			/// <summary>
			/// Gets the field "Main" > "(L) BDL_PrintNPost". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) BDL_PrintNPost")]
			public SingleSelectList<short> LocalBdlPrintNPost { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) BDL_PrintNPost"]; } }
			/// <summary>
			/// Gets the field "Main" > "(L) BDL_SelectChecks". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) BDL_SelectChecks")]
			public SingleSelectList<short> LocalBdlSelectChecks { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) BDL_SelectChecks"]; } }
			/// <summary>
			/// Gets the field "Main" > "Lookup Button 1". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Lookup Button 1")]
			public PushButton LookupButton1 { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Lookup Button 1"]; } }
			/// <summary>
			/// Gets the field "Main" > "MPP_Password". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("MPP_Password")]
			public FieldWithEvents<string> MppPassword { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["MPP_Password"]; } }
			/// <summary>
			/// Gets the field "Main" > "(L) BDL_SafePay". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("(L) BDL_SafePay")]
			public SingleSelectList<short> LocalBdlSafePay { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) BDL_SafePay"]; } }
			/// <summary>
			/// Gets the field "Main" > "MICR_InformationButtons[1]". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("MICR_InformationButtons[1]")]
			public PushButton MicrInformationButtons1 { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["MICR_InformationButtons[1]"]; } }
			/// <summary>
			/// Gets the field "Main" > "(L) TestCompanyMarkedOnce". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) TestCompanyMarkedOnce")]
			public FieldWithEvents<bool> LocalTestCompanyMarkedOnce { get { return (FieldWithEvents<bool>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) TestCompanyMarkedOnce"]; } }
			/// <summary>
			/// Gets the field "Main" > "MICR_InformationButtons[2]". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("MICR_InformationButtons[2]")]
			public PushButton MicrInformationButtons2 { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["MICR_InformationButtons[2]"]; } }
			/// <summary>
			/// Gets the field "Main" > "Redisplay Button". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Redisplay Button")]
			public PushButton RedisplayButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["Redisplay Button"]; } }
			/// <summary>
			/// Gets the field "Main" > "(L) PB_Printers". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("(L) PB_Printers")]
			public PushButton LocalPbPrinters { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["(L) PB_Printers"]; } }


		}
		PrintersWindow _Printers;
		/// <summary>
		/// Represents the window "Printers".
		/// </summary>
		[OriginalName("Printers")]
		public PrintersWindow Printers
		{
			get
			{
				if (this._Printers == null)
					this._Printers = new PrintersWindow();
				return this._Printers;
			}
		}
		/// <summary>
		/// Represents the window "Printers".
		/// </summary>
		[OriginalName("Printers")]
		public class PrintersWindow : Microsoft.Dexterity.Bridge.WindowProxy
		{
			/// <summary>
			/// Fields such as "Company ID", "OK Button" and "Redisplay Button" share names with
			/// fields in other windows. The window name in each lookup path decides which one is
			/// read, so copying a getter between windows requires changing that path as well.
			/// </summary>
			protected internal PrintersWindow() : base(root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"])
			{
			}

			/// <summary>
			/// Gets the field "Printers" > "OK Button". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("OK Button")]
			public PushButton OkButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["OK Button"]; } }
			/// <summary>
			/// Gets the field "Printers" > "Redisplay Button". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("Redisplay Button")]
			public PushButton RedisplayButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["Redisplay Button"]; } }
			/// <summary>
			/// Gets the field "Printers" > "Mark All". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Mark All")]
			public PushButton MarkAll { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["Mark All"]; } }
			/// <summary>
			/// Gets the field "Printers" > "Mark None". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Mark None")]
			public PushButton MarkNone { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["Mark None"]; } }
			/// <summary>
			/// Gets the field "Printers" > "(L) PB_SelectPrinters". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) PB_SelectPrinters")]
			public PushButton LocalPbSelectPrinters { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["(L) PB_SelectPrinters"]; } }
			/// <summary>
			/// Gets the field "Printers" > "(L) DDL_MasterPrinterList". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) DDL_MasterPrinterList")]
			public SingleSelectList<short> LocalDdlMasterPrinterList { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["(L) DDL_MasterPrinterList"]; } }
			/// <summary>
			/// Gets the field "Printers" > "Company ID". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Company ID")]
			public FieldWithEvents<short> CompanyId { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["Company ID"]; } }
			/// <summary>
			/// Gets the field "Printers" > "(L) DDL_MasterBinList_ALL". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) DDL_MasterBinList_ALL")]
			public SingleSelectList<short> LocalDdlMasterBinListAll { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Printers"].Fields["(L) DDL_MasterBinList_ALL"]; } }
		}
		SelectionWindow _Selection;
		/// <summary>
		/// Represents the window "Selection".
		/// </summary>
		[OriginalName("Selection")]
		public SelectionWindow Selection
		{
			get
			{
				if (this._Selection == null)
					this._Selection = new SelectionWindow();
				return this._Selection;
			}
		}
		/// <summary>
		/// Represents the window "Selection".
		/// </summary>
		[OriginalName("Selection")]
		public class SelectionWindow : Microsoft.Dexterity.Bridge.WindowProxy
		{
			/// <summary>
			/// As in the other windows, each getter resolves its field by name on every call.
			/// "Company ID" here is separate from the column of the same name in SelectionScroll.
			/// </summary>
			protected internal SelectionWindow() : base(root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"])
			{
			}

			/// <summary>
			/// The scrolling window wrapper is created once per SelectionWindow and kept for the
			/// life of that window proxy.
			/// </summary>
			SelectionScrollScrollingWindow _SelectionScroll;
			/// <summary>
			/// Represents the scrolling window "Selection" > "SelectionScroll".
			/// </summary>
			[OriginalName("SelectionScroll")]
			public SelectionScrollScrollingWindow SelectionScroll
			{
				get
				{
					if (this._SelectionScroll == null)
						this._SelectionScroll = new SelectionScrollScrollingWindow();
					return this._SelectionScroll;
				}
			}
			/// <summary>
			/// Gets the field "Selection" > "Save Button". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Save Button")]
			public PushButton SaveButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["Save Button"]; } }
			/// <summary>
			/// Gets the field "Selection" > "Cancel Button". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Cancel Button")]
			public PushButton CancelButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["Cancel Button"]; } }
			/// <summary>
			/// Gets the field "Selection" > "Redisplay Button". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("Redisplay Button")]
			public PushButton RedisplayButton { get { return (PushButton)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["Redisplay Button"]; } }
			/// <summary>
			/// Gets the field "Selection" > "Company ID". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("Company ID")]
			public FieldWithEvents<short> CompanyId { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["Company ID"]; } }
			/// <summary>
			/// Gets the field "Selection" > "(L) DDL_SelectedCompanies". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) DDL_SelectedCompanies")]
			public SingleSelectList<short> LocalDdlSelectedCompanies { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["(L) DDL_SelectedCompanies"]; } }
			/// <summary>
			/// Gets the field "Selection" > "(L) VS_PrinterStatus". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) VS_PrinterStatus")]
			public SingleSelectList<short> LocalVsPrinterStatus { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["(L) VS_PrinterStatus"]; } }
			/// <summary>
			/// Gets the field "Selection" > "String 132". The Dynamics.Field
			/// class represents a field object in code.
			/// </summary>
			[OriginalName("String 132")]
			public FieldWithEvents<string> String132 { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["String 132"]; } }
			/// <summary>
			/// Gets the field "Selection" > "(L) DDL_EntityCompany". The
			/// Dynamics.Field class represents a field object in code.
			/// </summary>
			[OriginalName("(L) DDL_EntityCompany")]
			public SingleSelectList<short> LocalDdlEntityCompany { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].Fields["(L) DDL_EntityCompany"]; } }
		}

		#region Scrolling windows

			/// <summary>
			/// Represents the scrolling window "Main" > "CompanyScroll".
			/// </summary>
			[OriginalName("CompanyScroll")]
			public class CompanyScrollScrollingWindow
			{
				/// <summary>
				/// The class holds no state of its own. Every event and field goes through the
				/// scroll path to the "CompanyScroll" scrolling window, whose columns include the
				/// "Company ID" and "Next Transaction Source Number" fields.
				/// </summary>
				protected internal CompanyScrollScrollingWindow() { }
				
				/// <summary>
				/// The scrolling window is resolved on every access rather than stored. Each event
				/// add, event remove and field read therefore repeats the lookup of form, window
				/// and scrolling window by name.
				/// </summary>
				private Microsoft.Dexterity.Bridge.ScrollingWindow scroll
				{
					get { return root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"]; }
				}
				
				/// <summary>
				/// Before events carry CancelEventArgs, so a handler can set Cancel; After events
				/// carry plain EventArgs. Adding and removing go straight to the underlying
				/// scrolling window, so a removal must pass the same delegate that was added.
				/// </summary>
				public event CancelEventHandler LineChangeBeforeOriginal
				{
					add
					{ scroll.LineChangeBeforeOriginal += value; }
					remove
					{ scroll.LineChangeBeforeOriginal -= value; }
				}
				
				public event EventHandler LineChangeAfterOriginal
				{
					add
					{ scroll.LineChangeAfterOriginal += value; }
					remove
					{ scroll.LineChangeAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineDeleteBeforeOriginal
				{
					add
					{ scroll.LineDeleteBeforeOriginal += value; }
					remove
					{ scroll.LineDeleteBeforeOriginal -= value; }
				}
				
				public event EventHandler LineDeleteAfterOriginal
				{
					add
					{ scroll.LineDeleteAfterOriginal += value; }
					remove
					{ scroll.LineDeleteAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineFillBeforeOriginal
				{
					add
					{ scroll.LineFillBeforeOriginal += value; }
					remove
					{ scroll.LineFillBeforeOriginal -= value; }
				}
				
				public event EventHandler LineFillAfterOriginal
				{
					add
					{ scroll.LineFillAfterOriginal += value; }
					remove
					{ scroll.LineFillAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineInsertBeforeOriginal
				{
					add
					{ scroll.LineInsertBeforeOriginal += value; }
					remove
					{ scroll.LineInsertBeforeOriginal -= value; }
				}
				
				public event EventHandler LineInsertAfterOriginal
				{
					add
					{ scroll.LineInsertAfterOriginal += value; }
					remove
					{ scroll.LineInsertAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineLeaveBeforeOriginal
				{
					add
					{ scroll.LineLeaveBeforeOriginal += value; }
					remove
					{ scroll.LineLeaveBeforeOriginal -= value; }
				}
				
				public event EventHandler LineLeaveAfterOriginal
				{
					add
					{ scroll.LineLeaveAfterOriginal += value; }
					remove
					{ scroll.LineLeaveAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineEnterBeforeOriginal
				{
					add
					{ scroll.LineEnterBeforeOriginal += value; }
					remove
					{ scroll.LineEnterBeforeOriginal -= value; }
				}
				
				public event EventHandler LineEnterAfterOriginal
				{
					add
					{ scroll.LineEnterAfterOriginal += value; }
					remove
					{ scroll.LineEnterAfterOriginal -= value; }
				}
				/// <summary>
				/// Gets or sets the changed bit of the scrolling window.
				/// </summary>
				public bool IsChanged
				{
					// Reads and writes go directly to the underlying scrolling window's changed
					// bit; this wrapper keeps no copy of it.
					get { return scroll.IsChanged; }
					set { scroll.IsChanged = value; }
				}
				/// <summary>
				/// Gets the field "Main" > "CompanyScroll" > "Company Name". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Company Name")]
				public FieldWithEvents<string> CompanyName { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"].Fields["Company Name"]; } }
				/// <summary>
				/// Gets the field "Main" > "CompanyScroll" > "MPP_Active_Company". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("MPP_Active_Company")]
				public FieldWithEvents<bool> MppActiveCompany { get { return (FieldWithEvents<bool>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"].Fields["MPP_Active_Company"]; } }
				/// <summary>
				/// Gets the field "Main" > "CompanyScroll" > "Company ID". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Company ID")]
				public FieldWithEvents<short> CompanyId { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"].Fields["Company ID"]; } }
				/// <summary>
				/// Gets the field "Main" > "CompanyScroll" > "MMM_Test_Company". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("MMM_Test_Company")]
				public FieldWithEvents<bool> MmmTestCompany { get { return (FieldWithEvents<bool>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"].Fields["MMM_Test_Company"]; } }
				/// <summary>
				/// Gets the field "Main" > "CompanyScroll" > "(L) BatchSuffix_Msg". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("(L) BatchSuffix_Msg")]
				public FieldWithEvents<string> LocalBatchSuffixMsg { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"].Fields["(L) BatchSuffix_Msg"]; } }
				/// <summary>
				/// Gets the field "Main" > "CompanyScroll" > "Next Transaction Source Number". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Next Transaction Source Number")]
				public FieldWithEvents<int> NextTransactionSourceNumber { get { return (FieldWithEvents<int>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"].Fields["Next Transaction Source Number"]; } }
			}
			/// <summary>
			/// Represents the scrolling window "Selection" > "SelectionScroll".
			/// </summary>
			[OriginalName("SelectionScroll")]
			public class SelectionScrollScrollingWindow
			{
				/// <summary>
				/// Like CompanyScrollScrollingWindow, this class keeps no state and resolves
				/// "SelectionScroll" by name on each access. Its "Company ID" column is separate
				/// from the "Company ID" field on the Selection window itself.
				/// </summary>
				protected internal SelectionScrollScrollingWindow() { }
				
				private Microsoft.Dexterity.Bridge.ScrollingWindow scroll
				{
					get { return root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"]; }
				}
				
				/// <summary>
				/// Before events let a handler set Cancel on the CancelEventArgs; After events have
				/// no such flag. Subscriptions go straight to the underlying scrolling window.
				/// </summary>
				public event CancelEventHandler LineChangeBeforeOriginal
				{
					add
					{ scroll.LineChangeBeforeOriginal += value; }
					remove
					{ scroll.LineChangeBeforeOriginal -= value; }
				}
				
				public event EventHandler LineChangeAfterOriginal
				{
					add
					{ scroll.LineChangeAfterOriginal += value; }
					remove
					{ scroll.LineChangeAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineDeleteBeforeOriginal
				{
					add
					{ scroll.LineDeleteBeforeOriginal += value; }
					remove
					{ scroll.LineDeleteBeforeOriginal -= value; }
				}
				
				public event EventHandler LineDeleteAfterOriginal
				{
					add
					{ scroll.LineDeleteAfterOriginal += value; }
					remove
					{ scroll.LineDeleteAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineFillBeforeOriginal
				{
					add
					{ scroll.LineFillBeforeOriginal += value; }
					remove
					{ scroll.LineFillBeforeOriginal -= value; }
				}
				
				public event EventHandler LineFillAfterOriginal
				{
					add
					{ scroll.LineFillAfterOriginal += value; }
					remove
					{ scroll.LineFillAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineInsertBeforeOriginal
				{
					add
					{ scroll.LineInsertBeforeOriginal += value; }
					remove
					{ scroll.LineInsertBeforeOriginal -= value; }
				}
				
				public event EventHandler LineInsertAfterOriginal
				{
					add
					{ scroll.LineInsertAfterOriginal += value; }
					remove
					{ scroll.LineInsertAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineLeaveBeforeOriginal
				{
					add
					{ scroll.LineLeaveBeforeOriginal += value; }
					remove
					{ scroll.LineLeaveBeforeOriginal -= value; }
				}
				
				public event EventHandler LineLeaveAfterOriginal
				{
					add
					{ scroll.LineLeaveAfterOriginal += value; }
					remove
					{ scroll.LineLeaveAfterOriginal -= value; }
				}
				
				public event CancelEventHandler LineEnterBeforeOriginal
				{
					add
					{ scroll.LineEnterBeforeOriginal += value; }
					remove
					{ scroll.LineEnterBeforeOriginal -= value; }
				}
				
				public event EventHandler LineEnterAfterOriginal
				{
					add
					{ scroll.LineEnterAfterOriginal += value; }
					remove
					{ scroll.LineEnterAfterOriginal -= value; }
				}
				/// <summary>
				/// Gets or sets the changed bit of the scrolling window.
				/// </summary>
				public bool IsChanged
				{
					// The changed bit is read and written on the underlying scrolling window with
					// no local copy.
					get { return scroll.IsChanged; }
					set { scroll.IsChanged = value; }
				}
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "(L) DDL_Printers". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("(L) DDL_Printers")]
				public SingleSelectList<short> LocalDdlPrinters { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["(L) DDL_Printers"]; } }
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "(L) DDL_Bins". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("(L) DDL_Bins")]
				public SingleSelectList<short> LocalDdlBins { get { return (SingleSelectList<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["(L) DDL_Bins"]; } }
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "Company ID". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Company ID")]
				public FieldWithEvents<short> CompanyId { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["Company ID"]; } }
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "Print Type". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Print Type")]
				public FieldWithEvents<short> PrintType { get { return (FieldWithEvents<short>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["Print Type"]; } }
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "Name". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Name")]
				public FieldWithEvents<string> Name { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["Name"]; } }
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "Printer Name". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Printer Name")]
				public FieldWithEvents<string> PrinterName { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["Printer Name"]; } }
				/// <summary>
				/// Gets the field "Selection" > "SelectionScroll" > "Bin Number". The
				/// Dynamics.Field class represents a field object in code.
				/// </summary>
				[OriginalName("Bin Number")]
				public FieldWithEvents<string> BinNumber { get { return (FieldWithEvents<string>)root.Dictionary.Forms["MPP_Company_Setup"].Windows["Selection"].ScrollingWindows["SelectionScroll"].Fields["Bin Number"]; } }
			}
		#endregion

		#endregion

		#region Local Script classes

		public class CheckCompaniesProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			/// <summary>
			/// One wrapper per script, created on first access and shared by every form proxy,
			/// since FormProcedures returns this static instance.
			/// </summary>
			private static CheckCompaniesProcedure instance = null;
			[CLSCompliant(false)]
			public static CheckCompaniesProcedure _Instance
			{
				get
				{
					if (CheckCompaniesProcedure.instance == null)
					{
						CheckCompaniesProcedure.instance = new CheckCompaniesProcedure();
					}
					return CheckCompaniesProcedure.instance;
				}
			}
			/// <summary>
			/// Starts as an empty dictionary on the first read. Nothing shown in this class fills
			/// it or reads it.
			/// </summary>
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						// Documentation is always the empty string here; the null check only
						// delays the assignment until the first read.
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				// Before handlers attach with AttachType.Before and After handlers with
				// AttachType.After. Both detach through the same RemoveEventHandler, which takes
				// only the delegate.
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				// The cast holds because handlers reach the base only through the two events
				// above, which are typed InvokeEventHandler.
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private CheckCompaniesProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) { }
				
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "Check_Companies".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["Check_Companies"]; } }
			/// <summary>
			/// Invokes the script "Check_Companies".
			/// </summary>
			public void Invoke()
			{
				// The script takes no parameters, so an empty array is passed.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.CheckCompaniesProcedure
		
		public class CreateSystemPrintersProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static CreateSystemPrintersProcedure instance = null;
			[CLSCompliant(false)]
			public static CreateSystemPrintersProcedure _Instance
			{
				get
				{
					if (CreateSystemPrintersProcedure.instance == null)
					{
						CreateSystemPrintersProcedure.instance = new CreateSystemPrintersProcedure();
					}
					return CreateSystemPrintersProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private CreateSystemPrintersProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) { }
				
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "CreateSystemPrinters".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["CreateSystemPrinters"]; } }
			/// <summary>
			/// Invokes the script "CreateSystemPrinters".
			/// </summary>
			public void Invoke()
			{
				// The script takes no parameters, so an empty argument array is passed.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.CreateSystemPrintersProcedure
		
		public class SetCurrentCompanyTestCompanyStatusProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static SetCurrentCompanyTestCompanyStatusProcedure instance = null;
			[CLSCompliant(false)]
			public static SetCurrentCompanyTestCompanyStatusProcedure _Instance
			{
				get
				{
					if (SetCurrentCompanyTestCompanyStatusProcedure.instance == null)
					{
						SetCurrentCompanyTestCompanyStatusProcedure.instance = new SetCurrentCompanyTestCompanyStatusProcedure();
					}
					return SetCurrentCompanyTestCompanyStatusProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private SetCurrentCompanyTestCompanyStatusProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) { }
				
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "SetCurrentCompanyTestCompanyStatus".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["SetCurrentCompanyTestCompanyStatus"]; } }
			/// <summary>
			/// Invokes the script "SetCurrentCompanyTestCompanyStatus".
			/// </summary>
			public void Invoke()
			{
				// The script takes no parameters, so an empty argument array is passed.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.SetCurrentCompanyTestCompanyStatusProcedure
		
		public class GetMmmPrinterInformationProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static GetMmmPrinterInformationProcedure instance = null;
			[CLSCompliant(false)]
			public static GetMmmPrinterInformationProcedure _Instance
			{
				get
				{
					if (GetMmmPrinterInformationProcedure.instance == null)
					{
						GetMmmPrinterInformationProcedure.instance = new GetMmmPrinterInformationProcedure();
					}
					return GetMmmPrinterInformationProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private GetMmmPrinterInformationProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				private short _InCompanyId;
				/// <summary>
				/// OiMemEntity is optional. A null value converts to a null string here rather than
				/// throwing.
				/// </summary>
				private string _OiMemEntity;
				private short _InPrinterType;
				private string _IoPrinterName;
				private string _IoBin;
				private string _OioPrinterCode;
				private bool _OioFromDefault;
				
				public virtual short inParam1
				{
					get { return this._InCompanyId; }
				}
				
				public virtual string inOptionalParam2
				{
					get { return this._OiMemEntity; }
				}

				public virtual short inParam3
				{
					get { return this._InPrinterType; }
				}
				
				public virtual string inoutParam4
				{
					get { return this._IoPrinterName; }
					// Setting an in/out value also writes _arguments[3], the position
					// IoPrinterName has in Invoke, so the change reaches the script's argument.
					// Indices 3 to 6 line up with args[3] to args[6]. The in-only values at 0 to 2
					// have no setter and cannot be changed through this object.
					set { this._IoPrinterName = value; this._arguments[3].Value = value; }
				}

				public virtual string inoutParam5
				{
					get { return this._IoBin; }
					set { this._IoBin = value; this._arguments[4].Value = value; }
				}
				
				public virtual string inoutOptionalParam6
				{
					get { return this._OioPrinterCode; }
					set { this._OioPrinterCode = value; this._arguments[5].Value = value; }
				}
				
				public virtual bool inoutOptionalParam7
				{
					get { return this._OioFromDefault; }
					set { this._OioFromDefault = value; this._arguments[6].Value = value; }
				}
				

				internal InvokeEventArgs(Argument[] args) : base(args)
				{
					// All seven positions are read, so the argument array must hold at least seven
					// entries. Convert.ChangeType gives null for a null string value but throws
					// for a null converted to short or bool. args[0], args[2] and args[6] must
					// therefore carry values when a handler runs; the string positions may be
					// null.
					this._InCompanyId = (short)Convert.ChangeType(args[0].Value, typeof(short));
					this._OiMemEntity = (string)Convert.ChangeType(args[1].Value, typeof(string));
					this._InPrinterType = (short)Convert.ChangeType(args[2].Value, typeof(short));
					this._IoPrinterName = (string)Convert.ChangeType(args[3].Value, typeof(string));
					this._IoBin = (string)Convert.ChangeType(args[4].Value, typeof(string));
					this._OioPrinterCode = (string)Convert.ChangeType(args[5].Value, typeof(string));
					this._OioFromDefault = (bool)Convert.ChangeType(args[6].Value, typeof(bool));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "Get_MMM_Printer_Information".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["Get_MMM_Printer_Information"]; } }
			/// <summary>
			/// Invokes the script "Get_MMM_Printer_Information".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InCompanyId.
			/// args[1], of type FieldReadOnly&lt;String&gt;: OiMemEntity.
			/// args[2], of type FieldReadOnly&lt;Int16&gt;: InPrinterType.
			/// args[3], of type Field&lt;String&gt;: IoPrinterName.
			/// args[4], of type Field&lt;String&gt;: IoBin.
			/// args[5], of type Field&lt;String&gt;: OioPrinterCode.
			/// args[6], of type Field&lt;Boolean&gt;: OioFromDefault.
			/// </param>
			public void Invoke(FieldReadOnly<short> InCompanyId, [Optional] FieldReadOnly<string> OiMemEntity, FieldReadOnly<short> InPrinterType, ref Field<string> IoPrinterName, ref Field<string> IoBin, [Optional] ref Field<string> OioPrinterCode, [Optional] ref Field<bool> OioFromDefault)
			{
				// The seven slots follow the script's parameter order: company, entity and printer
				// type are in-only, then printer name, bin, printer code and the from-default flag
				// are in/out. Every slot is filled even for optional arguments, so the indices
				// stay aligned with the event arguments.
				Argument[] args = new Argument[7];
				args[0] = this.PrimitiveToArgument(InCompanyId);
				args[1] = this.PrimitiveToArgument(OiMemEntity);
				args[2] = this.PrimitiveToArgument(InPrinterType);
				args[3] = this.PrimitiveToArgument(IoPrinterName);
				args[4] = this.PrimitiveToArgument(IoBin);
				args[5] = this.PrimitiveToArgument(OioPrinterCode);
				args[6] = this.PrimitiveToArgument(OioFromDefault);
				WrappedScript.Invoke(args);
				// Only the in/out positions 3 to 6 are copied back; the in-only 0 to 2 are not. A
				// Field that reports IsAnchored is left unchanged. Each copy is independent of the
				// others, so the reverse order does not affect the result. The (bool) and (string)
				// casts need exactly those types in the slots.
				if (!OioFromDefault.IsAnchored) {OioFromDefault.Value = (bool)args[6].Value;}
				if (!OioPrinterCode.IsAnchored) {OioPrinterCode.Value = (string)args[5].Value;}
				if (!IoBin.IsAnchored) {IoBin.Value = (string)args[4].Value;}
				if (!IoPrinterName.IsAnchored) {IoPrinterName.Value = (string)args[3].Value;}
			}
			/// <summary>
			/// Invokes the script "Get_MMM_Printer_Information".
			/// </summary>
			public void Invoke(Int16 InCompanyId, [Optional]string OiMemEntity, Int16 InPrinterType, ref String IoPrinterName, ref String IoBin, [Optional]ref String OioPrinterCode, [Optional]ref Nullable<Boolean> OioFromDefault)
			{
				// Each primitive is wrapped through an implicit conversion to a Field, so the
				// typed overload does all the argument handling. The caller's variables are only
				// updated from arg3 to arg6 at the end.
				Microsoft.Dexterity.Bridge.FieldReadOnly<short> arg0 = InCompanyId
				;
				Microsoft.Dexterity.Bridge.FieldReadOnly<string> arg1 = OiMemEntity
				;
				Microsoft.Dexterity.Bridge.FieldReadOnly<short> arg2 = InPrinterType
				;
				Microsoft.Dexterity.Bridge.Field<string> arg3 = IoPrinterName
				;
				Microsoft.Dexterity.Bridge.Field<string> arg4 = IoBin
				;
				Microsoft.Dexterity.Bridge.Field<string> arg5 = OioPrinterCode
				;
				Microsoft.Dexterity.Bridge.Field<bool> arg6;
				Nullable<bool> _arg6 = OioFromDefault
				;
				// A null OioFromDefault is passed as false, the value of an omitted flag, since
				// the typed overload writes the result back into arg6. With a value, the Field is
				// built from that value.
				if (_arg6.HasValue) {arg6 = _arg6.GetValueOrDefault();} else {arg6 = false;}
				;
				Invoke(arg0, arg1, arg2, ref arg3, ref arg4, ref arg5, ref arg6);
				// Results come from the local Field copies that the typed overload updated; the
				// caller's ref variables receive them only here.
				IoPrinterName = (String)arg3;
				IoBin = (String)arg4;
				OioPrinterCode = (String)arg5;
				// Converting back to Boolean? keeps the nullable shape of the parameter; a caller
				// that passed null gets the script's value.
				OioFromDefault = (Boolean?)arg6;
			}
		} // class MppCompanySetupForm.GetMmmPrinterInformationProcedure
		
		public class MarkAllStatusProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static MarkAllStatusProcedure instance = null;
			[CLSCompliant(false)]
			public static MarkAllStatusProcedure _Instance
			{
				get
				{
					if (MarkAllStatusProcedure.instance == null)
					{
						MarkAllStatusProcedure.instance = new MarkAllStatusProcedure();
					}
					return MarkAllStatusProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private MarkAllStatusProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				private short _OiStatus;
				
				public virtual short inOptionalParam1
				{
					get { return this._OiStatus; }
				}
				

				/// <summary>
				/// Convert.ChangeType throws if args[0] is null when converting to short, so a
				/// value must be present even though OiStatus is optional for callers.
				/// </summary>
				internal InvokeEventArgs(Argument[] args) : base(args)
				{
					this._OiStatus = (short)Convert.ChangeType(args[0].Value, typeof(short));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "MarkAll_Status".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["MarkAll_Status"]; } }
			/// <summary>
			/// Invokes the script "MarkAll_Status".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: OiStatus.
			/// </param>
			public void Invoke([Optional] FieldReadOnly<short> OiStatus)
			{
				Argument[] args = new Argument[1];
				// OiStatus is optional, but its slot is always created, so the array has length
				// one whether or not a value is supplied.
				args[0] = this.PrimitiveToArgument(OiStatus);
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.MarkAllStatusProcedure
		
		public class OpenPrinterSelectionProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static OpenPrinterSelectionProcedure instance = null;
			[CLSCompliant(false)]
			public static OpenPrinterSelectionProcedure _Instance
			{
				get
				{
					if (OpenPrinterSelectionProcedure.instance == null)
					{
						OpenPrinterSelectionProcedure.instance = new OpenPrinterSelectionProcedure();
					}
					return OpenPrinterSelectionProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private OpenPrinterSelectionProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				private short _OiCompanyId;
				
				public virtual short inOptionalParam1
				{
					get { return this._OiCompanyId; }
				}
				

				/// <summary>
				/// The same rule as the other short arguments applies: a null args[0] makes the
				/// conversion throw before any handler runs.
				/// </summary>
				internal InvokeEventArgs(Argument[] args) : base(args)
				{
					this._OiCompanyId = (short)Convert.ChangeType(args[0].Value, typeof(short));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "OpenPrinterSelection".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["OpenPrinterSelection"]; } }
			/// <summary>
			/// Invokes the script "OpenPrinterSelection".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: OiCompanyId.
			/// </param>
			public void Invoke([Optional] FieldReadOnly<short> OiCompanyId)
			{
				Argument[] args = new Argument[1];
				// The slot for the optional OiCompanyId is always present, so the script sees one
				// argument in every case.
				args[0] = this.PrimitiveToArgument(OiCompanyId);
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.OpenPrinterSelectionProcedure
		
		public class PopulatePrinterViewProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static PopulatePrinterViewProcedure instance = null;
			[CLSCompliant(false)]
			public static PopulatePrinterViewProcedure _Instance
			{
				get
				{
					if (PopulatePrinterViewProcedure.instance == null)
					{
						PopulatePrinterViewProcedure.instance = new PopulatePrinterViewProcedure();
					}
					return PopulatePrinterViewProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private PopulatePrinterViewProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				private bool _OiFullRebuild;
				
				public virtual bool inOptionalParam1
				{
					get { return this._OiFullRebuild; }
				}
				

				/// <summary>
				/// Convert.ChangeType throws when converting a null to bool, so args[0] must carry
				/// a value for a handler to be raised.
				/// </summary>
				internal InvokeEventArgs(Argument[] args) : base(args)
				{
					this._OiFullRebuild = (bool)Convert.ChangeType(args[0].Value, typeof(bool));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "Populate_PrinterView".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["Populate_PrinterView"]; } }
			/// <summary>
			/// Invokes the script "Populate_PrinterView".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Boolean&gt;: OiFullRebuild.
			/// </param>
			public void Invoke([Optional] FieldReadOnly<bool> OiFullRebuild)
			{
				Argument[] args = new Argument[1];
				// OiFullRebuild is optional, but the single slot is always filled so the argument
				// count stays fixed.
				args[0] = this.PrimitiveToArgument(OiFullRebuild);
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.PopulatePrinterViewProcedure
		
		public class SetMmmPrinterInformationProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static SetMmmPrinterInformationProcedure instance = null;
			[CLSCompliant(false)]
			public static SetMmmPrinterInformationProcedure _Instance
			{
				get
				{
					if (SetMmmPrinterInformationProcedure.instance == null)
					{
						SetMmmPrinterInformationProcedure.instance = new SetMmmPrinterInformationProcedure();
					}
					return SetMmmPrinterInformationProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private SetMmmPrinterInformationProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				private short _InCompanyId;
				private string _OiMemEntity;
				private short _InPrinterType;
				private string _InPrinterName;
				private string _InBinNumber;
				
				public virtual short inParam1
				{
					get { return this._InCompanyId; }
				}
				
				public virtual string inOptionalParam2
				{
					get { return this._OiMemEntity; }
				}

				public virtual short inParam3
				{
					get { return this._InPrinterType; }
				}
				
				public virtual string inParam4
				{
					get { return this._InPrinterName; }
				}
				
				public virtual string inParam5
				{
					get { return this._InBinNumber; }
				}
				

				/// <summary>
				/// All five values are in-only and have only getters, so a handler can read what
				/// the script receives but cannot change it through this object. Convert.ChangeType
				/// throws on a null converted to short, so args[0] and args[2] must carry values.
				/// </summary>
				internal InvokeEventArgs(Argument[] args) : base(args)
				{
					this._InCompanyId = (short)Convert.ChangeType(args[0].Value, typeof(short));
					this._OiMemEntity = (string)Convert.ChangeType(args[1].Value, typeof(string));
					this._InPrinterType = (short)Convert.ChangeType(args[2].Value, typeof(short));
					this._InPrinterName = (string)Convert.ChangeType(args[3].Value, typeof(string));
					this._InBinNumber = (string)Convert.ChangeType(args[4].Value, typeof(string));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "Set_MMM_Printer_Information".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["Set_MMM_Printer_Information"]; } }
			/// <summary>
			/// Invokes the script "Set_MMM_Printer_Information".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InCompanyId.
			/// args[1], of type FieldReadOnly&lt;String&gt;: OiMemEntity.
			/// args[2], of type FieldReadOnly&lt;Int16&gt;: InPrinterType.
			/// args[3], of type FieldReadOnly&lt;String&gt;: InPrinterName.
			/// args[4], of type FieldReadOnly&lt;String&gt;: InBinNumber.
			/// </param>
			public void Invoke(FieldReadOnly<short> InCompanyId, [Optional] FieldReadOnly<string> OiMemEntity, FieldReadOnly<short> InPrinterType, FieldReadOnly<string> InPrinterName, FieldReadOnly<string> InBinNumber)
			{
				// Five slots are filled in the script's order. Nothing is read back because every
				// parameter is in-only. The optional OiMemEntity still occupies args[1].
				Argument[] args = new Argument[5];
				args[0] = this.PrimitiveToArgument(InCompanyId);
				args[1] = this.PrimitiveToArgument(OiMemEntity);
				args[2] = this.PrimitiveToArgument(InPrinterType);
				args[3] = this.PrimitiveToArgument(InPrinterName);
				args[4] = this.PrimitiveToArgument(InBinNumber);
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.SetMmmPrinterInformationProcedure
		
		public class SetSelectPrintersStatusProcedure : Microsoft.Dexterity.Bridge.ProcedureBase
		{
			private static SetSelectPrintersStatusProcedure instance = null;
			[CLSCompliant(false)]
			public static SetSelectPrintersStatusProcedure _Instance
			{
				get
				{
					if (SetSelectPrintersStatusProcedure.instance == null)
					{
						SetSelectPrintersStatusProcedure.instance = new SetSelectPrintersStatusProcedure();
					}
					return SetSelectPrintersStatusProcedure.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args));
			}
			
			private SetSelectPrintersStatusProcedure() { }
			
			public class InvokeEventArgs : ProcedureEventArgs
			{
				internal InvokeEventArgs(Argument[] args) : base(args) { }
				
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "Set_SelectPrinters_Status".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Procedures["Set_SelectPrinters_Status"]; } }
			/// <summary>
			/// Invokes the script "Set_SelectPrinters_Status".
			/// </summary>
			public void Invoke()
			{
				// The script takes no parameters, so an empty argument array is passed.
				Argument[] args = new Argument[0];
				WrappedScript.Invoke(args);
			}

			
		} // class MppCompanySetupForm.SetSelectPrintersStatusProcedure
		

		/// <summary>
		/// Provides strongly typed access to the set of scripts for the form.
		/// </summary>
		public class FormProcedures
		{
			/// <summary>
			/// Each property returns the static _Instance of its wrapper, so every FormProcedures
			/// object hands out the same wrappers and their attached handlers.
			/// </summary>
			protected internal FormProcedures() { }
			
			/// <summary>
			/// Represents the script "Check_Companies".
			/// </summary>
			[OriginalName("Check_Companies")]
			public CheckCompaniesProcedure CheckCompanies
			{
				get { return CheckCompaniesProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "CreateSystemPrinters".
			/// </summary>
			[OriginalName("CreateSystemPrinters")]
			public CreateSystemPrintersProcedure CreateSystemPrinters
			{
				get { return CreateSystemPrintersProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "SetCurrentCompanyTestCompanyStatus".
			/// </summary>
			[OriginalName("SetCurrentCompanyTestCompanyStatus")]
			public SetCurrentCompanyTestCompanyStatusProcedure SetCurrentCompanyTestCompanyStatus
			{
				get { return SetCurrentCompanyTestCompanyStatusProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "Get_MMM_Printer_Information".
			/// </summary>
			[OriginalName("Get_MMM_Printer_Information")]
			public GetMmmPrinterInformationProcedure GetMmmPrinterInformation
			{
				get { return GetMmmPrinterInformationProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "MarkAll_Status".
			/// </summary>
			[OriginalName("MarkAll_Status")]
			public MarkAllStatusProcedure MarkAllStatus
			{
				get { return MarkAllStatusProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "OpenPrinterSelection".
			/// </summary>
			[OriginalName("OpenPrinterSelection")]
			public OpenPrinterSelectionProcedure OpenPrinterSelection
			{
				get { return OpenPrinterSelectionProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "Populate_PrinterView".
			/// </summary>
			[OriginalName("Populate_PrinterView")]
			public PopulatePrinterViewProcedure PopulatePrinterView
			{
				get { return PopulatePrinterViewProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "Set_MMM_Printer_Information".
			/// </summary>
			[OriginalName("Set_MMM_Printer_Information")]
			public SetMmmPrinterInformationProcedure SetMmmPrinterInformation
			{
				get { return SetMmmPrinterInformationProcedure._Instance; }
			}
			/// <summary>
			/// Represents the script "Set_SelectPrinters_Status".
			/// </summary>
			[OriginalName("Set_SelectPrinters_Status")]
			public SetSelectPrintersStatusProcedure SetSelectPrintersStatus
			{
				get { return SetSelectPrintersStatusProcedure._Instance; }
			}

		} // class MppCompanySetupForm.FormProcedures
		
		public class MemDecentralizedBatchNumberFunction : Microsoft.Dexterity.Bridge.FunctionBase
		{
			/// <summary>
			/// One shared function wrapper, created on first access. It survives a Dispose of the
			/// form proxy because it is static.
			/// </summary>
			private static MemDecentralizedBatchNumberFunction instance = null;
			[CLSCompliant(false)]
			public static MemDecentralizedBatchNumberFunction _Instance
			{
				get
				{
					if (MemDecentralizedBatchNumberFunction.instance == null)
					{
						MemDecentralizedBatchNumberFunction.instance = new MemDecentralizedBatchNumberFunction();
					}
					return MemDecentralizedBatchNumberFunction.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			/// <summary>
			/// Functions pass the return value to handlers as a separate Argument, which the event
			/// arguments expose as result.
			/// </summary>
			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args, returnValue));
			}
			
			private MemDecentralizedBatchNumberFunction() { }
			
			public class InvokeEventArgs : FunctionEventArgs
			{
				private string _OutResult;
				private short _InCompanyId;
				
				public virtual string result
				{
					get { return this._OutResult; }
					// Writing result also writes _returnValue.Value, so a handler's replacement
					// reaches the function's result. Assigning only the private field would change
					// nothing outside this object.
					set { this._OutResult = value; this._returnValue.Value = value; }
				}
				
				public virtual short inParam1
				{
					get { return this._InCompanyId; }
				}
				

				/// <summary>
				/// On the handler side the return value arrives as its own Argument, so args[0]
				/// here is InCompanyId. That is one position lower than in Invoke, where args[0] is
				/// the return slot.
				/// </summary>
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue)
				{
					// Convert.ChangeType turns a null value into a null string, so a handler can
					// see a null result before the script has set one.
					this._OutResult = (string)Convert.ChangeType(returnValue.Value, typeof(string));
					this._InCompanyId = (short)Convert.ChangeType(args[0].Value, typeof(short));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "MEM_Decentralized_Batch_Number".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Functions["MEM_Decentralized_Batch_Number"]; } }
			/// <summary>
			/// Invokes the script "MEM_Decentralized_Batch_Number".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InCompanyId.
			/// </param>
			/// <returns>
			/// The function return value, of type String.
			/// See the base class FunctionEventArgs for other information.
			/// </returns>
			public string Invoke(FieldReadOnly<short> InCompanyId)
			{
				// Functions put the return slot at args[0] and shift every script parameter up by
				// one, so InCompanyId goes to args[1] and the array is one longer than the
				// parameter count. Moving the return slot or swapping the order would hand the
				// script its values in the wrong positions.
				Argument[] args = new Argument[2];Field<string> ret = (string)null;
				args[0] = this.PrimitiveToArgument(ret);
				args[1] = this.PrimitiveToArgument(InCompanyId);
				WrappedScript.Invoke(args);
				// The result is read back from args[0] after the script runs, and the (string)
				// cast needs a string or null in that slot. The starting null only fills the
				// return slot. If ret reports IsAnchored, it is not overwritten here and is
				// returned as it stands.
				if (!ret.IsAnchored) {ret.Value = (string)args[0].Value;}
				return (string)ret;
			}
			
		} // class MppCompanySetupForm.MemDecentralizedBatchNumberFunction
		
		public class GetCompanyPrinterStatusFunction : Microsoft.Dexterity.Bridge.FunctionBase
		{
			private static GetCompanyPrinterStatusFunction instance = null;
			[CLSCompliant(false)]
			public static GetCompanyPrinterStatusFunction _Instance
			{
				get
				{
					if (GetCompanyPrinterStatusFunction.instance == null)
					{
						GetCompanyPrinterStatusFunction.instance = new GetCompanyPrinterStatusFunction();
					}
					return GetCompanyPrinterStatusFunction.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args, returnValue));
			}
			
			private GetCompanyPrinterStatusFunction() { }
			
			public class InvokeEventArgs : FunctionEventArgs
			{
				private short _OutResult;
				private short _InCompanyId;
				private string _OiMemEntity;
				
				public virtual short result
				{
					get { return this._OutResult; }
					// The setter writes through to _returnValue, so a handler that changes result
					// changes the value the function returns.
					set { this._OutResult = value; this._returnValue.Value = value; }
				}
				
				public virtual short inParam1
				{
					get { return this._InCompanyId; }
				}
				
				public virtual string inOptionalParam2
				{
					get { return this._OiMemEntity; }
				}
				

				/// <summary>
				/// The return value comes in separately, so args[0] is InCompanyId and args[1] is
				/// OiMemEntity here. Convert.ChangeType throws if a null value is converted to
				/// short, so the return value and args[0] must carry values when a handler is
				/// raised.
				/// </summary>
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue)
				{
					this._OutResult = (short)Convert.ChangeType(returnValue.Value, typeof(short));
					this._InCompanyId = (short)Convert.ChangeType(args[0].Value, typeof(short));
					this._OiMemEntity = (string)Convert.ChangeType(args[1].Value, typeof(string));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "GetCompanyPrinterStatus".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Functions["GetCompanyPrinterStatus"]; } }
			/// <summary>
			/// Invokes the script "GetCompanyPrinterStatus".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InCompanyId.
			/// args[1], of type FieldReadOnly&lt;String&gt;: OiMemEntity.
			/// </param>
			/// <returns>
			/// The function return value, of type Int16.
			/// See the base class FunctionEventArgs for other information.
			/// </returns>
			public short Invoke(FieldReadOnly<short> InCompanyId, [Optional] FieldReadOnly<string> OiMemEntity)
			{
				// The return slot comes first at args[0], then InCompanyId at args[1] and
				// OiMemEntity at args[2]: three slots for two parameters. The starting 0 only
				// fills the return slot. OiMemEntity is optional, but its slot is always created
				// so the positions stay aligned.
				Argument[] args = new Argument[3];Field<short> ret = (short)0;
				args[0] = this.PrimitiveToArgument(ret);
				args[1] = this.PrimitiveToArgument(InCompanyId);
				args[2] = this.PrimitiveToArgument(OiMemEntity);
				WrappedScript.Invoke(args);
				// The (short) cast is an unboxing, not a conversion. It succeeds only if args[0]
				// holds a boxed Int16; a boxed Int32 or any other numeric type throws
				// InvalidCastException.
				if (!ret.IsAnchored) {ret.Value = (short)args[0].Value;}
				return (short)ret;
			}
			
		} // class MppCompanySetupForm.GetCompanyPrinterStatusFunction
		
		public class GetPrinterTypeNameFunction : Microsoft.Dexterity.Bridge.FunctionBase
		{
			private static GetPrinterTypeNameFunction instance = null;
			[CLSCompliant(false)]
			public static GetPrinterTypeNameFunction _Instance
			{
				get
				{
					if (GetPrinterTypeNameFunction.instance == null)
					{
						GetPrinterTypeNameFunction.instance = new GetPrinterTypeNameFunction();
					}
					return GetPrinterTypeNameFunction.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args, returnValue));
			}
			
			private GetPrinterTypeNameFunction() { }
			
			public class InvokeEventArgs : FunctionEventArgs
			{
				private string _OutResult;
				private short _InPrinterType;
				
				public virtual string result
				{
					get { return this._OutResult; }
					set { this._OutResult = value; this._returnValue.Value = value; }
				}
				
				public virtual short inParam1
				{
					get { return this._InPrinterType; }
				}
				

				/// <summary>
				/// The return value comes in separately, so args[0] here is InPrinterType. A null
				/// return value converts to a null string.
				/// </summary>
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue)
				{
					this._OutResult = (string)Convert.ChangeType(returnValue.Value, typeof(string));
					this._InPrinterType = (short)Convert.ChangeType(args[0].Value, typeof(short));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "GetPrinterTypeName".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Functions["GetPrinterTypeName"]; } }
			/// <summary>
			/// Invokes the script "GetPrinterTypeName".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InPrinterType.
			/// </param>
			/// <returns>
			/// The function return value, of type String.
			/// See the base class FunctionEventArgs for other information.
			/// </returns>
			public string Invoke(FieldReadOnly<short> InPrinterType)
			{
				// The return slot is at args[0] and InPrinterType at args[1]. Code calling it must
				// not count the return slot as a script parameter.
				Argument[] args = new Argument[2];Field<string> ret = (string)null;
				args[0] = this.PrimitiveToArgument(ret);
				args[1] = this.PrimitiveToArgument(InPrinterType);
				WrappedScript.Invoke(args);
				if (!ret.IsAnchored) {ret.Value = (string)args[0].Value;}
				return (string)ret;
			}
			
		} // class MppCompanySetupForm.GetPrinterTypeNameFunction
		
		public class PrinterBinColumnFunction : Microsoft.Dexterity.Bridge.FunctionBase
		{
			private static PrinterBinColumnFunction instance = null;
			[CLSCompliant(false)]
			public static PrinterBinColumnFunction _Instance
			{
				get
				{
					if (PrinterBinColumnFunction.instance == null)
					{
						PrinterBinColumnFunction.instance = new PrinterBinColumnFunction();
					}
					return PrinterBinColumnFunction.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args, returnValue));
			}
			
			private PrinterBinColumnFunction() { }
			
			public class InvokeEventArgs : FunctionEventArgs
			{
				private short _OutResult;
				private short _InPrintType;
				private bool _InReturnBinColumn;
				
				public virtual short result
				{
					get { return this._OutResult; }
					set { this._OutResult = value; this._returnValue.Value = value; }
				}
				
				public virtual short inParam1
				{
					get { return this._InPrintType; }
				}
				
				public virtual bool inOptionalParam2
				{
					get { return this._InReturnBinColumn; }
				}
				

				/// <summary>
				/// Convert.ChangeType throws on a null value converted to short or bool, so the
				/// return value, args[0] and args[1] must all carry values. InReturnBinColumn is
				/// optional for the caller but is still read here.
				/// </summary>
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue)
				{
					this._OutResult = (short)Convert.ChangeType(returnValue.Value, typeof(short));
					this._InPrintType = (short)Convert.ChangeType(args[0].Value, typeof(short));
					this._InReturnBinColumn = (bool)Convert.ChangeType(args[1].Value, typeof(bool));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "PrinterBinColumn".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Functions["PrinterBinColumn"]; } }
			/// <summary>
			/// Invokes the script "PrinterBinColumn".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InPrintType.
			/// args[1], of type FieldReadOnly&lt;Boolean&gt;: InReturnBinColumn.
			/// </param>
			/// <returns>
			/// The function return value, of type Int16.
			/// See the base class FunctionEventArgs for other information.
			/// </returns>
			public short Invoke(FieldReadOnly<short> InPrintType, [Optional] FieldReadOnly<bool> InReturnBinColumn)
			{
				// The return slot is at args[0], the print type at args[1] and InReturnBinColumn
				// at args[2]. The optional flag still gets its slot, so the array always has three
				// entries.
				Argument[] args = new Argument[3];Field<short> ret = (short)0;
				args[0] = this.PrimitiveToArgument(ret);
				args[1] = this.PrimitiveToArgument(InPrintType);
				args[2] = this.PrimitiveToArgument(InReturnBinColumn);
				WrappedScript.Invoke(args);
				// As in the other functions, the (short) unboxing needs an exact Int16 in args[0],
				// and an anchored ret keeps its own value.
				if (!ret.IsAnchored) {ret.Value = (short)args[0].Value;}
				return (short)ret;
			}
			
		} // class MppCompanySetupForm.PrinterBinColumnFunction
		
		public class SetSelectionBinFunction : Microsoft.Dexterity.Bridge.FunctionBase
		{
			private static SetSelectionBinFunction instance = null;
			[CLSCompliant(false)]
			public static SetSelectionBinFunction _Instance
			{
				get
				{
					if (SetSelectionBinFunction.instance == null)
					{
						SetSelectionBinFunction.instance = new SetSelectionBinFunction();
					}
					return SetSelectionBinFunction.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args, returnValue));
			}
			
			private SetSelectionBinFunction() { }
			
			public class InvokeEventArgs : FunctionEventArgs
			{
				private string _OutResult;
				private short _InPrintType;
				
				public virtual string result
				{
					get { return this._OutResult; }
					set { this._OutResult = value; this._returnValue.Value = value; }
				}
				
				public virtual short inParam1
				{
					get { return this._InPrintType; }
				}
				

				/// <summary>
				/// The return value comes in separately, so args[0] here is InPrintType and not the
				/// return slot used by Invoke.
				/// </summary>
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue)
				{
					this._OutResult = (string)Convert.ChangeType(returnValue.Value, typeof(string));
					this._InPrintType = (short)Convert.ChangeType(args[0].Value, typeof(short));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "SetSelectionBin".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Functions["SetSelectionBin"]; } }
			/// <summary>
			/// Invokes the script "SetSelectionBin".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InPrintType.
			/// </param>
			/// <returns>
			/// The function return value, of type String.
			/// See the base class FunctionEventArgs for other information.
			/// </returns>
			public string Invoke(FieldReadOnly<short> InPrintType)
			{
				// The return slot is at args[0] and the print type at args[1]; null only fills the
				// return slot until the script's result is copied back.
				Argument[] args = new Argument[2];Field<string> ret = (string)null;
				args[0] = this.PrimitiveToArgument(ret);
				args[1] = this.PrimitiveToArgument(InPrintType);
				WrappedScript.Invoke(args);
				if (!ret.IsAnchored) {ret.Value = (string)args[0].Value;}
				return (string)ret;
			}
			
		} // class MppCompanySetupForm.SetSelectionBinFunction
		
		public class SetSelectionPrinterFunction : Microsoft.Dexterity.Bridge.FunctionBase
		{
			private static SetSelectionPrinterFunction instance = null;
			[CLSCompliant(false)]
			public static SetSelectionPrinterFunction _Instance
			{
				get
				{
					if (SetSelectionPrinterFunction.instance == null)
					{
						SetSelectionPrinterFunction.instance = new SetSelectionPrinterFunction();
					}
					return SetSelectionPrinterFunction.instance;
				}
			}
			private Dictionary<string, string> userProperties = null;
			public Dictionary<string, string> UserProperties
			{
				get
				{
					if (this.userProperties == null)
					{
						Dictionary<string, string> temp = new Dictionary<string, string>();
						
						this.userProperties = temp;
					}
					return this.userProperties;
				}
			}
			private string documentation = null;
			public string Documentation
			{
				get
				{
					if (this.documentation == null)
					{
						this.documentation = "";
					}
					return this.documentation;
				}
			}
			
			public event InvokeEventHandler InvokeBeforeOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.Before); }
				remove { base.RemoveEventHandler(value); }
			}
			
			public event InvokeEventHandler InvokeAfterOriginal
			{
				add	{ base.AddEventHandler(value, AttachType.After); }
				remove { base.RemoveEventHandler(value); }
			}
			
			protected override void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
			{
				InvokeEventHandler strongHandler = (InvokeEventHandler)handler;
				strongHandler(this, new InvokeEventArgs(args, returnValue));
			}
			
			private SetSelectionPrinterFunction() { }
			
			public class InvokeEventArgs : FunctionEventArgs
			{
				private string _OutResult;
				private short _InPrintType;
				
				public virtual string result
				{
					get { return this._OutResult; }
					set { this._OutResult = value; this._returnValue.Value = value; }
				}
				
				public virtual short inParam1
				{
					get { return this._InPrintType; }
				}
				

				/// <summary>
				/// The layout matches SetSelectionBin: the result comes from returnValue and
				/// InPrintType from args[0].
				/// </summary>
				internal InvokeEventArgs(Argument[] args, Argument returnValue) : base(args, returnValue)
				{
					this._OutResult = (string)Convert.ChangeType(returnValue.Value, typeof(string));
					this._InPrintType = (short)Convert.ChangeType(args[0].Value, typeof(short));
				}
			}
			public delegate void InvokeEventHandler(object sender, InvokeEventArgs e);
			/// <summary>
			/// Gets an object that represents the script "SetSelectionPrinter".
			/// </summary>
			protected override Script WrappedScript { get { return root.Dictionary.Forms["MPP_Company_Setup"].Functions["SetSelectionPrinter"]; } }
			/// <summary>
			/// Invokes the script "SetSelectionPrinter".
			/// </summary>
			/// <param name="args">
			/// args[0], of type FieldReadOnly&lt;Int16&gt;: InPrintType.
			/// </param>
			/// <returns>
			/// The function return value, of type String.
			/// See the base class FunctionEventArgs for other information.
			/// </returns>
			public string Invoke(FieldReadOnly<short> InPrintType)
			{
				// The layout matches SetSelectionBin: return slot at args[0], print type at
				// args[1], two slots for one parameter.
				Argument[] args = new Argument[2];Field<string> ret = (string)null;
				args[0] = this.PrimitiveToArgument(ret);
				args[1] = this.PrimitiveToArgument(InPrintType);
				WrappedScript.Invoke(args);
				if (!ret.IsAnchored) {ret.Value = (string)args[0].Value;}
				return (string)ret;
			}
			
		} // class MppCompanySetupForm.SetSelectionPrinterFunction
		

		/// <summary>
		/// Provides strongly typed access to the set of functions for the form.
		/// </summary>
		public class FormFunctions
		{
			/// <summary>
			/// Each property returns the static _Instance of its wrapper, so every FormFunctions
			/// object gives the same function objects.
			/// </summary>
			protected internal FormFunctions() { }
			
			/// <summary>
			/// Represents the function "MEM_Decentralized_Batch_Number".
			/// </summary>
			[OriginalName("MEM_Decentralized_Batch_Number")]
			public MemDecentralizedBatchNumberFunction MemDecentralizedBatchNumber
			{
				get { return MemDecentralizedBatchNumberFunction._Instance; }
			}
			/// <summary>
			/// Represents the function "GetCompanyPrinterStatus".
			/// </summary>
			[OriginalName("GetCompanyPrinterStatus")]
			public GetCompanyPrinterStatusFunction GetCompanyPrinterStatus
			{
				get { return GetCompanyPrinterStatusFunction._Instance; }
			}
			/// <summary>
			/// Represents the function "GetPrinterTypeName".
			/// </summary>
			[OriginalName("GetPrinterTypeName")]
			public GetPrinterTypeNameFunction GetPrinterTypeName
			{
				get { return GetPrinterTypeNameFunction._Instance; }
			}
			/// <summary>
			/// Represents the function "PrinterBinColumn".
			/// </summary>
			[OriginalName("PrinterBinColumn")]
			public PrinterBinColumnFunction PrinterBinColumn
			{
				get { return PrinterBinColumnFunction._Instance; }
			}
			/// <summary>
			/// Represents the function "SetSelectionBin".
			/// </summary>
			[OriginalName("SetSelectionBin")]
			public SetSelectionBinFunction SetSelectionBin
			{
				get { return SetSelectionBinFunction._Instance; }
			}
			/// <summary>
			/// Represents the function "SetSelectionPrinter".
			/// </summary>
			[OriginalName("SetSelectionPrinter")]
			public SetSelectionPrinterFunction SetSelectionPrinter
			{
				get { return SetSelectionPrinterFunction._Instance; }
			}

		} // class MppCompanySetupForm.FormFunctions
		

		/// <summary>
		/// Provides strongly typed access to the set of tables for the form.
		/// </summary>
		public class FormTables
		{
			protected internal FormTables() { }
			
			/// <summary>
			/// Each table is built with the form name, which ties it to this form. It is created
			/// once per FormTables and reused on later reads.
			/// </summary>
			SyCompanyMstrTable _SyCompanyMstr;
			/// <summary>
			/// Represents the table named "SY_Company_MSTR".
			/// </summary>
			[OriginalName("SY_Company_MSTR")]
			public SyCompanyMstrTable SyCompanyMstr
			{
				get
				{
					if (this._SyCompanyMstr == null)
						this._SyCompanyMstr = new SyCompanyMstrTable("MPP_Company_Setup");
					return this._SyCompanyMstr;
				}
			}
			/// <summary>
			/// The table is built with the form name, so it belongs to this form, and it is cached
			/// for the life of the FormTables holder.
			/// </summary>
			MppCompanySetpTable _MppCompanySetp;
			/// <summary>
			/// Represents the table named "MPP_Company_SETP".
			/// </summary>
			[OriginalName("MPP_Company_SETP")]
			public MppCompanySetpTable MppCompanySetp
			{
				get
				{
					if (this._MppCompanySetp == null)
						this._MppCompanySetp = new MppCompanySetpTable("MPP_Company_Setup");
					return this._MppCompanySetp;
				}
			}
			MppCompanyPrinterSetpTable _MppCompanyPrinterSetp;
			/// <summary>
			/// Represents the table named "MPP_Company_Printer_SETP".
			/// </summary>
			[OriginalName("MPP_Company_Printer_SETP")]
			public MppCompanyPrinterSetpTable MppCompanyPrinterSetp
			{
				get
				{
					if (this._MppCompanyPrinterSetp == null)
						this._MppCompanyPrinterSetp = new MppCompanyPrinterSetpTable("MPP_Company_Setup");
					return this._MppCompanyPrinterSetp;
				}
			}
			MmmSetupTable _MmmSetup;
			/// <summary>
			/// Represents the table named "MMM_Setup".
			/// </summary>
			[OriginalName("MMM_Setup")]
			public MmmSetupTable MmmSetup
			{
				get
				{
					if (this._MmmSetup == null)
						this._MmmSetup = new MmmSetupTable("MPP_Company_Setup");
					return this._MmmSetup;
				}
			}
			SyUsersMstrTable _SyUsersMstr;
			/// <summary>
			/// Represents the table named "SY_Users_MSTR".
			/// </summary>
			[OriginalName("SY_Users_MSTR")]
			public SyUsersMstrTable SyUsersMstr
			{
				get
				{
					if (this._SyUsersMstr == null)
						this._SyUsersMstr = new SyUsersMstrTable("MPP_Company_Setup");
					return this._SyUsersMstr;
				}
			}
			SyRegistrationTable _SyRegistration;
			/// <summary>
			/// Represents the table named "SY_Registration".
			/// </summary>
			[OriginalName("SY_Registration")]
			public SyRegistrationTable SyRegistration
			{
				get
				{
					if (this._SyRegistration == null)
						this._SyRegistration = new SyRegistrationTable("MPP_Company_Setup");
					return this._SyRegistration;
				}
			}
			BatchHeadersTable _BatchHeaders;
			/// <summary>
			/// Represents the table named "Batch_Headers".
			/// </summary>
			[OriginalName("Batch_Headers")]
			public BatchHeadersTable BatchHeaders
			{
				get
				{
					if (this._BatchHeaders == null)
						this._BatchHeaders = new BatchHeadersTable("MPP_Company_Setup");
					return this._BatchHeaders;
				}
			}

		} // class MppCompanySetupForm.FormTables
		

		/// <summary>
		/// Provides access to the set of command invocation methods for the form.
		/// </summary>
		public class FormCommands
		{
			/// <summary>
			/// The form exposes no commands, so this holder has no members; it exists so Commands
			/// is never null.
			/// </summary>
			protected internal FormCommands() { }
			

		} // class MppCompanySetupForm.FormCommands

		#endregion
		
	}
}
