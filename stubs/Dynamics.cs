// Stand-in for the part of the host's application assembly that the add-in and 003 name: the two
// void windows, the Intercompany ID global and the DynamicsDictionary namespace. The windows and
// the global live in the Bridge stand-in's dictionary, where the host's part declares the global.
using Microsoft.Dexterity.Applications.DynamicsDictionary;
using Microsoft.Dexterity.Bridge;

namespace Microsoft.Dexterity.Applications
{
    public static class Dynamics
    {
        public static class Forms
        {
            public static PmVoidPaymentsForm PmVoidPayments { get; } = new PmVoidPaymentsForm();
            public static PmVoidVouchersForm PmVoidVouchers { get; } = new PmVoidVouchersForm();
        }

        public static class Globals
        {
            public static FieldReadOnly<string> IntercompanyId { get { return (FieldReadOnly<string>)root.Dictionary.Globals["Intercompany ID"]; } }
        }
    }
}

namespace Microsoft.Dexterity.Applications.DynamicsDictionary
{
    public class PmVoidPaymentsForm : FormProxy
    {
        internal PmVoidPaymentsForm() : base(root.Dictionary.Forms["PM_Void_Payments"])
        {
        }

        public PmVoidPaymentsWindow PmVoidPayments { get; } = new PmVoidPaymentsWindow();

        public class PmVoidPaymentsWindow : WindowProxy
        {
            internal PmVoidPaymentsWindow() : base(root.Dictionary.Forms["PM_Void_Payments"].Windows["PM_Void_Payments"])
            {
            }
        }
    }

    public class PmVoidVouchersForm : FormProxy
    {
        internal PmVoidVouchersForm() : base(root.Dictionary.Forms["PM_Void_Vouchers"])
        {
        }

        public PmVoidVouchersWindow PmVoidVouchers { get; } = new PmVoidVouchersWindow();

        public class PmVoidVouchersWindow : WindowProxy
        {
            internal PmVoidVouchersWindow() : base(root.Dictionary.Forms["PM_Void_Vouchers"].Windows["PM_Void_Vouchers"])
            {
            }
        }
    }
}
