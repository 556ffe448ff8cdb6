/*
 * Connects Dexterity scripts on the MeepIntegrationInterface form to .NET connector classes by
 * handling each script's InvokeBeforeOriginal event and doing the work in managed code. Initialize
 * wires the handlers once when the add-in loads. Each handler reads the script's in-parameters
 * from the event args, calls a connector, and writes the outcome back into result and the inout
 * parameters. Failures reach the caller in two ways: some handlers return false with a message
 * parameter, while others throw an exception carrying the connector's message. The qualification
 * handlers share one instance field and depend on being called in order: initialize, then add
 * companies, then save.
 */
using System;
using Microsoft.Dexterity.Bridge;
using Microsoft.Dexterity.Applications;

namespace MeepConnectorInterface
    {
    /// <summary>
    /// Implements IDexterityAddIn so the GP host loads it and calls Initialize. The handlers are
    /// instance methods, so the qualification field keeps its state between separate script calls.
    /// </summary>
    public class GPAddIn : IDexterityAddIn
        {
        /// <summary>
        /// Registers every hook. The void-dialog hooks on the two void forms are attached
        /// unconditionally. The integration-form hooks are attached only when GetCompileVersion
        /// returns 12; for any other value those scripts run without these managed handlers.
        /// </summary>
        public void Initialize()
            {
            Dynamics.Forms.PmVoidPayments.PmVoidPayments.BeforeModalDialog += new System.EventHandler<Microsoft.Dexterity.Bridge.BeforeModalDialogEventArgs>(MeepVcardManagement_BeforeModalDialog);
            Dynamics.Forms.PmVoidVouchers.PmVoidVouchers.BeforeModalDialog += new System.EventHandler<Microsoft.Dexterity.Bridge.BeforeModalDialogEventArgs>(MeepVcardManagement_BeforeModalDialog);

            //--------------------------------------------------------------------------------------------------------------------------------------
            //Meep Integration Interface
            //--------------------------------------------------------------------------------------------------------------------------------------
            if(ZalvarioEnhancedEPayments.Functions.GetCompileVersion.Invoke() == 12)
                {
                // InitializeQualification, AddCompany and SaveQualification form one sequence that
                // shares the qualification field. The remaining hooks are independent single-call
                // operations.
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.InitializeQualification.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.InitializeQualificationFunction.InvokeEventHandler(InitializeQualification_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.AddCompany.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.AddCompanyFunction.InvokeEventHandler(AddCompany_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.SaveQualification.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SaveQualificationFunction.InvokeEventHandler(SaveQualification_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.SendVendorUpdates.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SendVendorUpdatesFunction.InvokeEventHandler(SendVendorUpdates_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.DeploymentCreateResources.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.DeploymentCreateResourcesFunction.InvokeEventHandler(DeploymentCreateResources_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GetCompanyDeclinedStatus.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetCompanyDeclinedStatusFunction.InvokeEventHandler(GetCompanyDeclinedStatus_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GetRegistrationInfo.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetRegistrationInfoFunction.InvokeEventHandler(GetRegistrationInfo_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.ProcessPaymentFileResponse.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.ProcessPaymentFileResponseFunction.InvokeEventHandler(ProcessPaymentFileResponse_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.SendPaymentFile.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SendPaymentFileFunction.InvokeEventHandler(SendPaymentFile_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GenerateVendorMaster.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GenerateVendorMasterFunction.InvokeEventHandler(GenerateVendorMaster_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GetVendorMaster.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVendorMasterFunction.InvokeEventHandler(GetVendorMaster_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.RefreshRemoteBankAccounts.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.RefreshRemoteBankAccountsFunction.InvokeEventHandler(RefreshRemoteBankAccounts_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Procedures.InitialiseIntegration.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.InitialiseIntegrationProcedure.InvokeEventHandler(InitialiseIntegration_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.CancelVcard.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.CancelVcardFunction.InvokeEventHandler(CancelVcard_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GetPendingStatusChanges.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetPendingStatusChangesFunction.InvokeEventHandler(GetPendingStatusChanges_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GetVcardInvoiceFiles.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVcardInvoiceFilesFunction.InvokeEventHandler(GetVcardInvoiceFiles_InvokeBeforeOriginal);
                ZalvarioEnhancedEPayments.Forms.MeepIntegrationInterface.Functions.GetVcardOperationFiles.InvokeBeforeOriginal += new ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVcardOperationFilesFunction.InvokeEventHandler(GetVcardOperationFiles_InvokeBeforeOriginal);
                }
            }

        /// <summary>
        /// The connector fills outPendingFiles by ref, and the handler copies it into inoutParam3
        /// whether result is true or false. If the connector throws, nothing is assigned and the
        /// exception propagates.
        /// </summary>
        private void GetVcardOperationFiles_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVcardOperationFilesFunction.InvokeEventArgs e)
            {
            string outPendingFiles = default;
            e.result = Zalvario.Meep.Connector.VcardOperation.ProcessPendingFiles(e.inParam1, e.inOptionalParam2, ref outPendingFiles);
            e.inoutParam3 = outPendingFiles;
            }

        /// <summary>
        /// Has the same shape as GetVcardOperationFiles; the only difference is that the invoice
        /// connector processes the pending files.
        /// </summary>
        private void GetVcardInvoiceFiles_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVcardInvoiceFilesFunction.InvokeEventArgs e)
            {
            string outPendingFiles = default;
            e.result = Zalvario.Meep.Connector.VcardsInvoice.ProcessPendingFiles(e.inParam1, e.inOptionalParam2, ref outPendingFiles);
            e.inoutParam3 = outPendingFiles;
            }

        /// <summary>
        /// Follows the same pattern: the connector's return becomes the function result, and its
        /// by-ref output is copied into inoutParam3 unconditionally.
        /// </summary>
        private void GetPendingStatusChanges_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetPendingStatusChangesFunction.InvokeEventArgs e)
            {
            string outPendingStatusFile = default;
            e.result = Zalvario.Meep.Connector.Vcard.ProcessPendingStatusChanges(e.inParam1, e.inOptionalParam2, ref outPendingStatusFile);
            e.inoutParam3 = outPendingStatusFile;
            }

        /// <summary>
        /// CancelCard returns error text instead of a flag. That text is passed back in
        /// inoutParam4, and success is derived from it.
        /// </summary>
        private void CancelVcard_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.CancelVcardFunction.InvokeEventArgs e)
            {
            e.inoutParam4 = Zalvario.Meep.Connector.Vcard.CancelCard(e.inParam1, e.inOptionalParam2, e.inParam3);

            // Null or empty text means success, so result is true. Any non-empty message makes
            // result false, and the script can still read the text from inoutParam4.
            e.result = (e.inoutParam4 == null || e.inoutParam4 == string.Empty);
            }

        /// <summary>
        /// This is the only handler that catches exceptions. Both a false return from Refresh and a
        /// thrown exception end as result false with the text in inoutParam2, so the script never
        /// sees an exception from this call.
        /// </summary>
        private void RefreshRemoteBankAccounts_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.RefreshRemoteBankAccountsFunction.InvokeEventArgs e)
            {
            String message = String.Empty;

            try
                {
                // The message is copied out only on failure; on success inoutParam2 is left
                // untouched.
                if(!Zalvario.Meep.Connector.RemoteBankAccount.Refresh(e.inParam1, ref message))
                    {
                    e.inoutParam2 = message;
                    e.result = false;
                    }
                else
                    {
                    e.result = true;
                    }
                }
            catch(Exception exception)
                {
                e.inoutParam2 = exception.Message;
                e.result = false;
                }
            }

        /// <summary>
        /// Runs before a modal dialog opens on either void form. When the MeepSuppressVoidMessages
        /// global is set, a dialog whose text matches message 11512 or 11519 is answered with
        /// Cancel without user input.
        /// </summary>
        private void MeepVcardManagement_BeforeModalDialog(object sender, Microsoft.Dexterity.Bridge.BeforeModalDialogEventArgs e)
            {
            if(ZalvarioEnhancedEPayments.Globals.MeepSuppressVoidMessages.Value)
                {
                // The match is on the full message text, which GetGpMessage looks up again for
                // each dialog, so any difference in wording means the dialog is shown as usual.
                if(e.Message == ZalvarioEnhancedEPayments.Functions.GetGpMessage.Invoke(11512) || e.Message == ZalvarioEnhancedEPayments.Functions.GetGpMessage.Invoke(11519))
                    e.Response = DialogResponse.Cancel;
                }
            }

        /// <summary>
        /// Sets a static value on ConcurrencyController. Nothing here resets it, so it holds the
        /// last session id passed in.
        /// </summary>
        private void InitialiseIntegration_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.InitialiseIntegrationProcedure.InvokeEventArgs e)
            {
            Zalvario.Meep.Connector.ConcurrencyController.SessionId = e.inParam1;
            }

        /// <summary>
        /// Imports pending vendor enrollments, taking the company id from the Dynamics
        /// IntercompanyId global rather than from a script parameter.
        /// </summary>
        private void GetVendorMaster_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetVendorMasterFunction.InvokeEventArgs e)
            {
            string message = String.Empty;

            e.result = Zalvario.Meep.Connector.VendorEnrollment.ImportPendingEnrollments(e.inParam1, Dynamics.Globals.IntercompanyId.Value, e.inParam2, out message);
            // A false result is turned into an exception carrying the connector message, so the
            // script never receives result false from this handler.
            if(!e.result)
                throw new Exception(message);
            }

        /// <summary>
        /// Calls Generate with inParam1, inParam2 and a literal false. SendVendorUpdates calls
        /// Generate with the intercompany id in second position instead.
        /// </summary>
        private void GenerateVendorMaster_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GenerateVendorMasterFunction.InvokeEventArgs e)
            {
            string message = String.Empty;
            Zalvario.Meep.Connector.VendorMasterFile vendorMasterFile = new Zalvario.Meep.Connector.VendorMasterFile();

            if(!vendorMasterFile.Generate(e.inParam1, e.inParam2, false, out message))
                {
                throw new Exception(message);
                }

            // result is set to true only after Generate succeeds; any failure has already left
            // through the exception.
            e.result = true;
            }

        /// <summary>
        /// Passes (inParam1, current company id, inParam2) to Generate, so this hook and
        /// GenerateVendorMaster differ only in the arguments they pass.
        /// </summary>
        private void SendVendorUpdates_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SendVendorUpdatesFunction.InvokeEventArgs e)
            {
            string message = String.Empty;
            Zalvario.Meep.Connector.VendorMasterFile vendorMasterFile = new Zalvario.Meep.Connector.VendorMasterFile();

            if(!vendorMasterFile.Generate(e.inParam1, Dynamics.Globals.IntercompanyId.Value, e.inParam2, out message))
                {
                throw new Exception(message);
                }

            e.result = true;
            }

        /// <summary>
        /// Shared by the three qualification handlers: InitializeQualification creates it, and
        /// AddCompany and SaveQualification use it. It stays null until InitializeQualification
        /// runs, so calling either of the others first throws a NullReferenceException.
        /// </summary>
        private Zalvario.Meep.Connector.Qualification qualification;

        private void InitializeQualification_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.InitializeQualificationFunction.InvokeEventArgs e)
            {
            String message = String.Empty;

            // Each call creates a new instance, replacing any earlier one along with whatever
            // companies it held.
            qualification = new Zalvario.Meep.Connector.Qualification();

            e.result = qualification.Initialize(e.inParam1, e.inParam2, out message);
            if(!e.result)
                {
                throw new Exception(message);
                }

            e.result = true;
            }

        private void AddCompany_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.AddCompanyFunction.InvokeEventArgs e)
            {
            String message = String.Empty;

            // Only inParam3 is forwarded; the script's other in-parameters are not used here.
            if(!qualification.AddCompany(e.inParam3, out message))
                {
                throw new Exception(message);
                }

            e.result = true;
            }

        private void SaveQualification_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SaveQualificationFunction.InvokeEventArgs e)
            {
            String message = String.Empty;

            // Saves the instance built since the last InitializeQualification, including every
            // company added to it.
            if(!qualification.Save(out message))
                {
                throw new Exception(message);
                }

            e.result = true;
            }

        /// <summary>
        /// Sends the payment file with the three in-parameters. The message is filled by ref and
        /// surfaces only as the exception text on failure.
        /// </summary>
        private void SendPaymentFile_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.SendPaymentFileFunction.InvokeEventArgs e)
            {
            string message = String.Empty;

            if(!Zalvario.Meep.Connector.PaymentFile.Send(e.inParam1, e.inParam2, e.inParam3, ref message))
                {
                throw new Exception(message);
                }

            e.result = true;
            }

        /// <summary>
        /// Mirrors SendPaymentFile for the response side: same three parameters and the same
        /// throw-on-false rule.
        /// </summary>
        private void ProcessPaymentFileResponse_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.ProcessPaymentFileResponseFunction.InvokeEventArgs e)
            {
            string message = String.Empty;

            if(!Zalvario.Meep.Connector.PaymentFile.ProcessResponse(e.inParam1, e.inParam2, e.inParam3, ref message))
                {
                throw new Exception(message);
                }

            e.result = true;
            }

        /// <summary>
        /// Loads the company profile and returns its fields through inout parameters. Unlike
        /// GetCompanyDeclinedStatus, a failed lookup puts the message in inoutParam7 instead of
        /// throwing, and result is not assigned on that path.
        /// </summary>
        private void GetRegistrationInfo_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetRegistrationInfoFunction.InvokeEventArgs e)
            {
            Zalvario.Meep.Libraries.CompanyProfile companyProfile = new Zalvario.Meep.Libraries.CompanyProfile();
            string message = String.Empty;

            if(companyProfile.Get(e.inParam1, e.inParam2, ref message))
                {
                e.inoutParam3 = companyProfile.Subdomain;
                e.inoutParam4 = companyProfile.AccessKey;
                e.inoutParam5 = companyProfile.GpCheckbookId;
                // BankAccountId is narrowed by an explicit cast to short. In C#'s default
                // unchecked context, a value outside -32768..32767 wraps instead of throwing.
                e.inoutParam6 = (short)companyProfile.BankAccountId;

                e.result = true;
                }
            else
                {
                e.inoutParam7 = message;
                }
            }

        /// <summary>
        /// Uses the same CompanyProfile lookup as GetRegistrationInfo but returns only IsDeclined,
        /// and a failed lookup throws with the message.
        /// </summary>
        private void GetCompanyDeclinedStatus_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.GetCompanyDeclinedStatusFunction.InvokeEventArgs e)
            {
            Zalvario.Meep.Libraries.CompanyProfile companyProfile = new Zalvario.Meep.Libraries.CompanyProfile();
            string message = String.Empty;

            if(companyProfile.Get(e.inParam1, e.inParam2, ref message))
                e.result = companyProfile.IsDeclined;
            else
                throw new Exception(message);
            }

        /// <summary>
        /// Hands back both the connector's result and its out message; the message is copied to
        /// inoutParam2 whether or not creation succeeded.
        /// </summary>
        private void DeploymentCreateResources_InvokeBeforeOriginal(object sender, ZalvarioEnhancedEPaymentsDictionary.MeepIntegrationInterfaceForm.DeploymentCreateResourcesFunction.InvokeEventArgs e)
            {
            string outMessage = default;
            e.result = Zalvario.Meep.Connector.Deployment.CreateResources(e.inParam1, out outMessage);
            e.inoutParam2 = outMessage;
            }

        }
    }
