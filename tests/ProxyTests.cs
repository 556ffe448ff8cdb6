/*
 * These tests check the typed proxies for the MekormaMicr and MultiBatchManagement dictionaries. A
 * handler attached through a proxy sees the caller's arguments, and what it writes back reaches
 * the caller as a return value, a ref value or a table. Proxies and host forms are static and
 * shared. For that reason the assembly attribute turns off parallel test runs, and each test
 * detaches its handlers in finally.
 */
using System;
using System.ComponentModel;
using Microsoft.Dexterity.Applications;
using Microsoft.Dexterity.Applications.MekormaMicrDictionary;
using Microsoft.Dexterity.Applications.MultiBatchManagementDictionary;
using Microsoft.Dexterity.Bridge;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FlowObjProxyTests
    {
        [Fact]
        public void FunctionHandlerSeesTheCallersArgumentsAndItsResultReachesTheCaller()
        {
            var function = MekormaMicr.Forms.MeFlowObj.Functions.FormatPaymentLine;
            string seen = null;
            // The handler runs before the original, and whatever it puts in e.result becomes
            // Invoke's return value.
            MeFlowObjForm.FormatPaymentLineFunction.InvokeEventHandler handler = (sender, e) =>
            {
                seen = e.inParam1 + "|" + e.inParam2 + "|" + e.inParam3 + "|" + e.inParam4 + "|" + e.inOptionalParam5;
                e.result = "line " + e.inParam1;
            };
            function.InvokeBeforeOriginal += handler;
            try
            {
                // The joined string shows 12.5m as 12.5 and true as True, including the optional
                // fifth argument.
                Assert.Equal("line PMT01", function.Invoke("PMT01", "ACME", "BATCH1", 12.5m, true));
                Assert.Equal("PMT01|ACME|BATCH1|12.5|True", seen);
            }
            finally
            {
                function.InvokeBeforeOriginal -= handler;
            }
            // Once the handler is removed, nothing sets the result and Invoke returns null.
            Assert.Null(function.Invoke("PMT01", "ACME", "BATCH1", 12.5m, true));
        }

        [Fact]
        public void TableParameterProcedureHandsItsHandlerTheTable()
        {
            var procedure = MekormaMicr.Forms.MeFlowObj.Procedures.NotificationsApproverReminderRecords;
            var table = MekormaMicr.Forms.MeFlowObj.Tables.MeThresholdApprovalWork;
            MeThresholdApprovalWorkTable received = null;
            // status starts at -1, so the final check shows that the optional second parameter,
            // left out of the call, reaches the handler as 0.
            short status = -1;
            MeFlowObjForm.NotificationsApproverReminderRecordsProcedure.InvokeEventHandler handler = (sender, e) =>
            {
                received = e.inParam1;
                status = e.inOptionalParam2;
            };
            procedure.InvokeAfterOriginal += handler;
            try
            {
                procedure.Invoke(table);
            }
            finally
            {
                procedure.InvokeAfterOriginal -= handler;
            }
            Assert.NotNull(received);
            // The handler may receive a different proxy object, so the test compares the host
            // values behind both to show they are the same table.
            Assert.Same(Table.ToArgument(table).Value, Table.ToArgument(received).Value);
            Assert.Equal(0, status);
        }
    }

    public class CompanySetupProxyTests
    {
        /// <summary>
        /// Every in-out value is derived from the in parameters, so each check can tell which call
        /// produced it. Inputs 1, "ENT" and 3 turn "Laser" into "Laser on 1/ENT/3" and the code
        /// into "P3", and the flag is negated.
        /// </summary>
        private static void FillPrinter(object sender, MppCompanySetupForm.GetMmmPrinterInformationProcedure.InvokeEventArgs e)
        {
            e.inoutParam4 = e.inoutParam4 + " on " + e.inParam1 + "/" + e.inOptionalParam2 + "/" + e.inParam3;
            e.inoutParam5 = "Tray 2";
            e.inoutOptionalParam6 = "P" + e.inParam3;
            e.inoutOptionalParam7 = !e.inoutOptionalParam7;
        }

        [Fact]
        public void PrinterInformationHandlerChangesReachTheCallersRefValuesThroughBothOverloads()
        {
            var procedure = MultiBatchManagement.Forms.MppCompanySetup.Procedures.GetMmmPrinterInformation;
            procedure.InvokeBeforeOriginal += FillPrinter;
            try
            {
                string name = "Laser", bin = "", code = "", withPrimitives = "Laser";
                bool? fromDefault = true;
                // This overload takes plain strings and a bool?, and after the call the handler's
                // changes are back in the ref variables.
                procedure.Invoke(1, "ENT", 3, ref withPrimitives, ref bin, ref code, ref fromDefault);
                Assert.Equal(("Laser on 1/ENT/3", "Tray 2", "P3", (bool?)false), (withPrimitives, bin, code, fromDefault));

                Field<string> nameField = name, binField = "", codeField = "";
                Field<bool> fromDefaultField = false;
                // This overload takes Field values and writes the new values into each Field's
                // Value; here the flag flips from false to true.
                procedure.Invoke(2, "ENT", 4, ref nameField, ref binField, ref codeField, ref fromDefaultField);
                Assert.Equal(("Laser on 2/ENT/4", "Tray 2", "P4", true), (nameField.Value, binField.Value, codeField.Value, fromDefaultField.Value));

                // A null flag comes back true, so the handler must have seen it as false before
                // negating it. The name, bin and code passed here still hold their earlier values.
                bool? omitted = null;
                procedure.Invoke(1, "ENT", 3, ref name, ref bin, ref code, ref omitted);
                Assert.Equal(true, omitted);
            }
            finally
            {
                procedure.InvokeBeforeOriginal -= FillPrinter;
            }
        }

        [Fact]
        public void WindowFieldIsReadFromTheHostsDeclaration()
        {
            // The test declares the host's field itself, and the proxy then reads its value from
            // that declaration.
            root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].Fields["User ID"] = new FieldWithEvents<string>("sa");
            var field = MultiBatchManagement.Forms.MppCompanySetup.Main.UserId;
            Assert.Equal("sa", field.Value);
        }

        [Fact]
        public void ScrollingWindowLineEventsReachHandlersAttachedThroughTheProxy()
        {
            var scroll = MultiBatchManagement.Forms.MppCompanySetup.Main.CompanyScroll;
            var calls = "";
            // The before handler cancels once calls is longer than 10 characters. After the first
            // LineFill, calls is "before;after;" (13 characters), so the second LineFill is
            // cancelled, returns false and skips the after handler.
            CancelEventHandler before = (sender, e) => { calls += "before;"; e.Cancel = calls.Length > 10; };
            EventHandler after = (sender, e) => calls += "after;";
            scroll.LineFillBeforeOriginal += before;
            scroll.LineFillAfterOriginal += after;
            var host = root.Dictionary.Forms["MPP_Company_Setup"].Windows["Main"].ScrollingWindows["CompanyScroll"];
            try
            {
                Assert.True(host.RaiseLineEvent("LineFill"));
                Assert.False(host.RaiseLineEvent("LineFill"));
                // The handlers are attached only to LineFill, so LineEnter returns true and adds
                // nothing to calls.
                Assert.True(host.RaiseLineEvent("LineEnter"));
            }
            finally
            {
                scroll.LineFillBeforeOriginal -= before;
                scroll.LineFillAfterOriginal -= after;
            }
            // This is the record of both LineFill raises, taken after the handlers were detached.
            Assert.Equal("before;after;before;", calls);
        }
    }
}
