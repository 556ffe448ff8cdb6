/*
 * These tests drive the add-in through the host's dictionary the way the host would. Start
 * rebuilds the integration form, sets the global functions and globals, and loads the add-in; each
 * test then calls the form's scripts with Argument arrays and reads the slots back. Slot 0 holds a
 * function's result, and slot 1 holds the connection string, which points at a server with nothing
 * listening. Every handler that reaches the database therefore fails, and the tests check whether
 * it throws or hands back false with a message. The host state is static, so each test calls Start
 * before anything else.
 */
using System;
using System.Linq;
using MeepConnectorInterface;
using Microsoft.Dexterity.Bridge;
using Xunit;
using Zalvario.Meep.Connector;

namespace Tests
{
    public class AddInTests
    {
        /// <summary>
        /// This reuses ConnectorTests' local address with a one-second timeout, so database calls
        /// fail quickly.
        /// </summary>
        private const string Cs = ConnectorTests.UnreachableServer;

        /// <summary>
        /// The host's part: a fresh integration form, the dictionary's global functions and
        /// globals, then the add-in loaded as the host loads it.
        /// </summary>
        private static void Start(int compileVersion, bool suppressVoidMessages = true)
        {
            // Drops the integration form left by an earlier test, so that the add-in is loaded
            // onto a fresh one as the summary says.
            root.Dictionary.Forms.Remove(root.Dictionary.Forms["MeepIntegrationInterface"]);
            // compileVersion decides whether the integration handlers take effect;
            // IntegrationHandlersAreAttachedOnlyForCompileVersion12 checks both values.
            root.Dictionary.Functions["GetCompileVersion"].Body = a => a[0].Value = compileVersion;
            // The text is "message " followed by the number in slot 1. For example, 11512 gives
            // "message 11512", which is the text the void-dialog test passes.
            root.Dictionary.Functions["GetGpMessage"].Body = a => a[0].Value = "message " + a[1].Value;
            root.Dictionary.Globals["MeepSuppressVoidMessages"] = (Field<bool>)suppressVoidMessages;
            root.Dictionary.Globals["Intercompany ID"] = (Field<string>)"TWO";
            new GPAddIn().Initialize();
        }

        /// <summary>
        /// Returns the same array it invoked with, so the caller can read results and written-back
        /// values by slot.
        /// </summary>
        private static Argument[] Invoke(string function, params object[] values)
        {
            var args = values.Select(v => new Argument(v)).ToArray();
            root.Dictionary.Forms["MeepIntegrationInterface"].Functions[function].Invoke(args);
            return args;
        }

        private static DialogResponse ShowDialog(string window, string text)
        {
            return root.Dictionary.Forms[window].Windows[window].ShowModalDialog(text);
        }

        [Fact]
        public void VoidMessagesAreAnsweredCancelInBothWindowsOnlyWhileSuppressed()
        {
            Start(12);
            foreach (var window in new[] { "PM_Void_Payments", "PM_Void_Vouchers" })
            {
                // While suppression is on, both windows answer Cancel to either void message.
                Assert.Equal(DialogResponse.Cancel, ShowDialog(window, "message 11512"));
                Assert.Equal(DialogResponse.Cancel, ShowDialog(window, "message 11519"));
                // A message for another number is left unanswered, so the response is None.
                Assert.Equal(DialogResponse.None, ShowDialog(window, "message 11513"));
            }
            // The global is changed after Initialize and the change still counts, so the answer
            // follows the global's value at dialog time.
            root.Dictionary.Globals["MeepSuppressVoidMessages"] = (Field<bool>)false;
            Assert.Equal(DialogResponse.None, ShowDialog("PM_Void_Payments", "message 11512"));
            Assert.Equal(DialogResponse.None, ShowDialog("PM_Void_Vouchers", "message 11519"));
        }

        [Fact]
        public void IntegrationHandlersAreAttachedOnlyForCompileVersion12()
        {
            Start(11);
            // SessionId is cleared first so that a value left by an earlier test cannot make the
            // null check pass.
            ConcurrencyController.SessionId = null;
            root.Dictionary.Forms["MeepIntegrationInterface"].Procedures["InitialiseIntegration"].Invoke(new[] { new Argument("S-1") });
            Assert.Null(ConcurrencyController.SessionId);
            // Under version 11 this call does not throw as it does under 12; slot 0 keeps the
            // false it was given.
            Assert.Equal(false, Invoke("GenerateVendorMaster", false, Cs, "TWO")[0].Value);

            // A second Start with version 12 rebuilds the form, and now the same procedure stores
            // its argument as the session id.
            Start(12);
            root.Dictionary.Forms["MeepIntegrationInterface"].Procedures["InitialiseIntegration"].Invoke(new[] { new Argument("S-2") });
            Assert.Equal("S-2", ConcurrencyController.SessionId);
        }

        [Fact]
        public void HandlersThatThrowRaiseTheConnectorsFailure()
        {
            Start(12);
            // Each of these lets the connector's exception escape to the caller instead of
            // returning false.
            Assert.ThrowsAny<Exception>(() => Invoke("GenerateVendorMaster", false, Cs, "TWO"));
            Assert.ThrowsAny<Exception>(() => Invoke("SendVendorUpdates", false, Cs, "true"));
            Assert.ThrowsAny<Exception>(() => Invoke("GetVendorMaster", false, Cs, "false"));
            Assert.ThrowsAny<Exception>(() => Invoke("GetCompanyDeclinedStatus", false, Cs, "TWO"));
            Assert.ThrowsAny<Exception>(() => Invoke("SendPaymentFile", false, Cs, "TWO", "7"));
            Assert.ThrowsAny<Exception>(() => Invoke("ProcessPaymentFileResponse", false, Cs, "TWO", "7"));
            Assert.ThrowsAny<Exception>(() => Invoke("InitializeQualification", false, Cs, "TWO"));
        }

        [Fact]
        public void HandlersThatReportFailureHandBackFalseAndTheMessage()
        {
            Start(12);
            foreach (var function in new[] { "RefreshRemoteBankAccounts", "DeploymentCreateResources" })
            {
                // Slot 0 starts true, so the false must come from the handler; the message goes to
                // slot 2.
                var args = Invoke(function, true, Cs, "");
                Assert.Equal(false, args[0].Value);
                Assert.NotEmpty((string)args[2].Value);
            }

            // The slots are result, connection string, company, "42", and the message slot, so the
            // message lands in slot 4.
            var cancel = Invoke("CancelVcard", true, Cs, "TWO", "42", "");
            Assert.Equal(false, cancel[0].Value);
            Assert.NotEmpty((string)cancel[4].Value);

            var files = Invoke("GetVcardInvoiceFiles", true, Cs, "TWO", "");
            Assert.Equal(false, files[0].Value);
            Assert.NotEmpty((string)files[3].Value);

            // Slot 0 stays true and slots 3 to 6 keep the values passed in, yet slot 7 still
            // receives a message. A message alone does not mean failure here.
            var registration = Invoke("GetRegistrationInfo", true, Cs, "TWO", "acme", "KEY", "CHK", "5", "");
            Assert.Equal(new object[] { true, "acme", "KEY", "CHK", "5" }, registration.Take(1).Concat(registration.Skip(3).Take(4)).Select(a => a.Value));
            Assert.NotEmpty((string)registration[7].Value);
        }
    }
}
