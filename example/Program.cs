// The host's part: declares what the host's dictionary supplies, loads the add-in as the host
// does, then shows a void dialog or invokes one integration script, as the command line says.
using System;
using System.Linq;
using MeepConnectorInterface;
using Micr.Company;
using Microsoft.Dexterity.Applications;
using Microsoft.Dexterity.Bridge;
using Zalvario.Sys.Enums;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Each body writes its answer into slot 0 of the arguments it is called with.
            // GetCompileVersion always answers 12, which is the version under which AddInTests
            // shows InitialiseIntegration taking effect.
            root.Dictionary.Functions["GetCompileVersion"].Body = arguments => arguments[0].Value = 12;
            // The message number is read from slot 1, and any number other than the two shown
            // gives an empty string. For example, 11519 gives "Void the marked vouchers?".
            root.Dictionary.Functions["GetGpMessage"].Body = arguments => arguments[0].Value =
                Convert.ToInt32(arguments[1].Value) == 11512 ? "Void the marked payments?"
                : Convert.ToInt32(arguments[1].Value) == 11519 ? "Void the marked vouchers?" : "";
            // AddInTests shows that while this global is true, a void window shown with the text
            // GetGpMessage gives for 11512 or 11519 answers Cancel. With the global false, the
            // same window answers None.
            root.Dictionary.Globals["MeepSuppressVoidMessages"] = (Field<bool>)true;
            root.Dictionary.Globals["Intercompany ID"] = (Field<string>)"TWO";

            // The add-in is loaded only after the functions and globals above are in place, in the
            // same order AddInTests.Start uses.
            new GPAddIn().Initialize();

            try
            {
                // A dialog needs exactly three arguments, and the second picks the window; for
                // example, "dialog vouchers TEXT" shows PM_Void_Vouchers with TEXT. "invoke" takes
                // a script name followed by any number of string arguments.
                if (args.Length == 3 && args[0] == "dialog" && (args[1] == "payments" || args[1] == "vouchers"))
                    ShowDialog(args[1] == "payments" ? "PM_Void_Payments" : "PM_Void_Vouchers", args[2]);
                else if (args.Length >= 2 && args[0] == "invoke")
                    InvokeScript(args[1], args.Skip(2).ToArray());
                else
                {
                    // Any other shape of command line exits with 2, which keeps it apart from 1
                    // for a thrown exception and 0 for success.
                    Console.Error.WriteLine("usage: dialog payments|vouchers TEXT | invoke SCRIPT [ARGUMENT...]");
                    return 2;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from the dialog or the script are printed rather than rethrown, and
                // the exit code becomes 1.
                Console.WriteLine("error: " + exc.Message);
                return 1;
            }
            finally
            {
                // The finally block runs on every path, even the usage return of 2, so these proxy
                // calls and the audit-log check always print.
                Console.WriteLine("meFlowObj GetUserName(sa): " + MekormaMicr.Forms.MeFlowObj.Functions.GetUserName.Invoke("sa"));
                Console.WriteLine("MPP_Company_Setup MEM_Decentralized_Batch_Number(1): " + MultiBatchManagement.Forms.MppCompanySetup.Functions.MemDecentralizedBatchNumber.Invoke(1));
                // The audit log reports its status through the out message, and an empty message
                // is read as ready. Connect Timeout=1 makes an unreachable server fail quickly,
                // and AuditLogTests shows that the message then mentions SQL Server.
                new MicrAuditLog("Data Source=localhost;Initial Catalog=TWO;Integrated Security=true;Connect Timeout=1", QueueType.PmBatch, out var auditMessage);
                Console.WriteLine("check audit log of TWO: " + (auditMessage == "" ? "ready" : auditMessage));
            }
            return 0;
        }

        private static void ShowDialog(string window, string text)
        {
            Console.WriteLine("response: " + root.Dictionary.Forms[window].Windows[window].ShowModalDialog(text));
        }

        /// <summary>
        /// Invokes a script of the integration form with the arguments as strings. A function
        /// keeps its result in slot 0; InitialiseIntegration is the form's one procedure.
        /// </summary>
        private static void InvokeScript(string name, string[] values)
        {
            var form = root.Dictionary.Forms["MeepIntegrationInterface"];
            // Only InitialiseIntegration is looked up among the procedures; every other name goes
            // to the form's functions.
            var procedure = name == "InitialiseIntegration";
            // A function gets a false placeholder in slot 0 for its result, so the user's values
            // start at slot 1. For example, "invoke GetVendorMaster CS false" builds [false, "CS",
            // "false"].
            var arguments = (procedure ? values : new object[] { false }.Concat(values)).Select(v => new Argument(v)).ToArray();
            (procedure ? form.Procedures[name] : form.Functions[name]).Invoke(arguments);
            // For a procedure, slot i prints as "param i+1". For a function, slot 0 prints as
            // "result" and slot i as "param i". Either way, the user's values are numbered from 1.
            for (var i = 0; i < arguments.Length; i++)
                Console.WriteLine((procedure || i > 0 ? "param " + (procedure ? i + 1 : i) : "result") + ": " + arguments[i].Value);
        }
    }
}
