using System;
using System.Globalization;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// One line of the payment service's enrolment reply. The fields come comma-separated in this
    /// order: VendorId, AddressId, RemitToAddressId, AcceptVcards, MaxVcardAmount,
    /// AddressPaymentMethod, BankName, RoutingNumber, AccountNumber, SavingsAccount. Flags are
    /// true/false or 1/0, the amount is an invariant-culture number and the payment method is
    /// Check or Eft.
    /// </summary>
    public class AcomVendorEnrollmentData
    {
        private const int FieldCount = 10;

        public string VendorId { get; private set; }
        public string AddressId { get; private set; }
        public string RemitToAddressId { get; private set; }
        public bool AcceptVcards { get; private set; }
        public decimal MaxVcardAmount { get; private set; }
        public AddressPaymentMethod AddressPaymentMethod { get; private set; }
        public string BankName { get; private set; }
        public string RoutingNumber { get; private set; }
        public string AccountNumber { get; private set; }
        public bool SavingsAccount { get; private set; }

        /// <summary>
        /// Rejects a line that is not one record: a blank line, a header, a wrong field count or a
        /// bad number, flag or payment method.
        /// </summary>
        public static bool TryParse(string line, out AcomVendorEnrollmentData data)
        {
            data = null;
            var fields = (line ?? "").Split(',');
            if (fields.Length != FieldCount)
                return false;
            for (var i = 0; i < fields.Length; i++)
                fields[i] = fields[i].Trim();
            bool acceptVcards, savingsAccount;
            decimal maxVcardAmount;
            AddressPaymentMethod method;
            if (!TryParseFlag(fields[3], out acceptVcards) || !TryParseFlag(fields[9], out savingsAccount)
                || !decimal.TryParse(fields[4], NumberStyles.Number, CultureInfo.InvariantCulture, out maxVcardAmount)
                || !Enum.TryParse(fields[5], true, out method) || !Enum.IsDefined(typeof(AddressPaymentMethod), method))
                return false;
            data = new AcomVendorEnrollmentData
            {
                VendorId = fields[0],
                AddressId = fields[1],
                RemitToAddressId = fields[2],
                AcceptVcards = acceptVcards,
                MaxVcardAmount = maxVcardAmount,
                AddressPaymentMethod = method,
                BankName = fields[6],
                RoutingNumber = fields[7],
                AccountNumber = fields[8],
                SavingsAccount = savingsAccount
            };
            return true;
        }

        private static bool TryParseFlag(string field, out bool flag)
        {
            if (field == "1" || field == "0")
            {
                flag = field == "1";
                return true;
            }
            return bool.TryParse(field, out flag);
        }
    }
}
