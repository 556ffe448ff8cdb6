/*
 * These tests cover the connector's reply parsing, CSV output and connection handling. The reply
 * parsers trim each field and refuse headers, blank lines and values of the wrong type.
 * CsvFileWriter writes both header rows first, then the supplier row followed by its address rows,
 * with values read from public instance members. The connection tests use a local address with no
 * server, so they show only what happens before any server is reached.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;
using Zalvario.Meep.Connector;
using Zalvario.Meep.Libraries;
using Zalvario.Meep.Libraries.CsvFile;

namespace Tests
{
    public class ConnectorTests
    {
        /// <summary>
        /// This is internal so that AddInTests can reuse it. Integrated security means no
        /// credentials are needed, and the one-second timeout makes failures quick.
        /// </summary>
        internal const string UnreachableServer = "Data Source=127.0.0.1;Initial Catalog=DYNAMICS;Integrated Security=true;Connect Timeout=1";

        [Fact]
        public void EnrollmentReplyLinesParseIntoCardAndEftRecords()
        {
            // A line has ten comma-separated fields: vendor, address, remit-to address, accepts
            // cards, maximum amount, payment method, bank name, routing number, account number and
            // savings flag. The bank fields may be empty for a check address.
            Assert.True(AcomVendorEnrollmentData.TryParse("V100,PRIMARY,REMIT,true,2500.50,Check,,,,0", out var card));
            Assert.Equal(("V100", "PRIMARY", "REMIT", true, 2500.50m, AddressPaymentMethod.Check), (card.VendorId, card.AddressId, card.RemitToAddressId, card.AcceptVcards, card.MaxVcardAmount, card.AddressPaymentMethod));

            // Spaces around each field are trimmed, 0 and 1 count as booleans, and the method name
            // ignores case. So "eft" gives Eft and " 1 " sets SavingsAccount.
            Assert.True(AcomVendorEnrollmentData.TryParse(" V200 , REMIT , REMIT , 0 , 0 , eft , First Bank , 021000021 , 12345678 , 1 ", out var eft));
            Assert.Equal(("V200", "REMIT", false, AddressPaymentMethod.Eft, "First Bank", "021000021", "12345678", true), (eft.VendorId, eft.AddressId, eft.AcceptVcards, eft.AddressPaymentMethod, eft.BankName, eft.RoutingNumber, eft.AccountNumber, eft.SavingsAccount));
        }

        /// <summary>
        /// Rejected in turn are the header row, an empty line, a null line, a non-numeric amount,
        /// "yes" as a boolean, an unknown payment method, and a line with nine fields instead of
        /// ten.
        /// </summary>
        [Theory]
        [InlineData("VendorId,AddressId,RemitToAddressId,AcceptVcards,MaxVcardAmount,AddressPaymentMethod,BankName,RoutingNumber,AccountNumber,SavingsAccount")]
        [InlineData("")]
        [InlineData(null)]
        [InlineData("V100,PRIMARY,REMIT,true,lots,Check,,,,0")]
        [InlineData("V100,PRIMARY,REMIT,yes,0,Check,,,,0")]
        [InlineData("V100,PRIMARY,REMIT,true,0,Wire,,,,0")]
        [InlineData("V100,PRIMARY,REMIT,true,0,Check,,,")]
        public void EnrollmentReplyRejectsLinesThatAreNotRecords(string line)
        {
            Assert.False(AcomVendorEnrollmentData.TryParse(line, out _));
        }

        [Fact]
        public void SupplierFileHasHeaderRowsThenEachSupplierFollowedByItsAddresses()
        {
            var vendor = new VendorMaster { VendorId = "V1", CheckName = "Acme, Inc.", Status = 1, PaymentTermsId = "NET30", PrimaryAddressId = "MAIN", RemitToAddressId = "REMIT", ClassId = "", TaxId = "12-3" };
            vendor.VendorAddresses.Add(new VendorAddress { VendorId = "V1", AddressCode = "MAIN", Address1 = "1 \"Main\" St", City = "Fargo" });
            vendor.VendorAddresses.Add(new VendorAddress { VendorId = "V1", AddressCode = "REMIT", BankName = "First Bank", EftBankType = 31 });
            using (var stream = new MemoryStream())
            using (var csv = new CsvFileWriter(stream))
            {
                // Each header row lists one type's public instance members, in the order the
                // expected lines show.
                csv.WriteHeaderRow(typeof(VendorMaster), BindingFlags.Instance | BindingFlags.Public, null);
                csv.WriteHeaderRow(typeof(VendorAddress), BindingFlags.Instance | BindingFlags.Public, null);
                csv.WriteDataRow(vendor, BindingFlags.Instance | BindingFlags.Public, null);
                foreach (var adr in vendor.VendorAddresses)
                    csv.WriteDataRow(adr, BindingFlags.Instance | BindingFlags.Public, null);

                // Rows end with CRLF, so splitting leaves one empty element after the last row. A
                // value with a comma or a quote is quoted and its inner quotes are doubled, so 1
                // "Main" St becomes "1 ""Main"" St". Unset numbers print as 0, false as False, and
                // unset strings as nothing.
                var lines = Encoding.UTF8.GetString(stream.ToArray()).Split("\r\n");
                Assert.Equal(new[]
                {
                    "VendorId,CheckName,Status,Ten99BoxNumber,PaymentTermsId,PrimaryAddressId,RemitToAddressId,ClassId,TaxId",
                    "VendorId,AddressCode,Address1,Address2,Address3,City,State,ZipCode,Country,Contact,Phone,Email,EftInactive,EftBankType,BankName,RoutingNumber,AccountNumber,BankCode,BankBranchCode,BankCheckDigit,AccountType",
                    "V1,\"Acme, Inc.\",1,0,NET30,MAIN,REMIT,,12-3",
                    "V1,MAIN,\"1 \"\"Main\"\" St\",,,Fargo,,,,,,,False,0,,,,,,,0",
                    "V1,REMIT,,,,,,,,,,,False,31,First Bank,,,,,,0",
                    ""
                }, lines);
            }
        }

        [Fact]
        public void IntegratedSecurityConnectionsAreHandedBackUnopened()
        {
            // With integrated security, the connection comes back built from the given string and
            // still closed.
            var conx = ConnectionFactory.GetConnection(UnreachableServer);
            Assert.Equal(UnreachableServer, conx.ConnectionString);
            Assert.Equal(System.Data.ConnectionState.Closed, conx.State);
        }

        [Fact]
        public void SqlLoginsAreRefusedWithoutTheHostsRegistration()
        {
            // A SQL login with a user ID and password is refused with a plain Exception that
            // carries this fixed message.
            var ex = Assert.Throws<Exception>(() => ConnectionFactory.GetConnection("Data Source=127.0.0.1;Initial Catalog=DYNAMICS;User ID=sa;Password=x;Connect Timeout=1"));
            Assert.Equal("Connection to Dynamics GP failed", ex.Message);
        }

        [Fact]
        public void GetAllUpdatesRaisesAnUnreachableServer()
        {
            // The connection failure escapes from GetAllUpdates to the caller.
            Assert.ThrowsAny<Exception>(() => VendorEnrollment.GetAllUpdates(UnreachableServer, true));
        }

        [Fact]
        public void ServiceRepliesAreReadLineByLine()
        {
            // A reply line has two trimmed fields, an integer id and a non-empty string. A header,
            // a blank second field and an empty line are all refused.
            Assert.True(InboundFile.TryParseLine(" 42 , TRX-9 ", out var paymentRecordId, out var transactionId));
            Assert.Equal((42, "TRX-9"), (paymentRecordId, transactionId));
            Assert.False(InboundFile.TryParseLine("PaymentRecordId,TransactionId", out _, out _));
            Assert.False(InboundFile.TryParseLine("42,", out _, out _));
            Assert.False(InboundFile.TryParseLine("", out _, out _));

            // The second field stays a string, so its leading zeros are kept.
            Assert.True(InboundFile.TryParseLine("7,000123456", out var bankAccountId, out var accountNumber));
            Assert.Equal((7, "000123456"), (bankAccountId, accountNumber));
            Assert.False(InboundFile.TryParseLine("Id,AccountNumber", out _, out _));

            var profile = new CompanyProfile();
            // Parse fills the profile in place and reports success. The fields, with spaces
            // trimmed, are subdomain, access key, checkbook id, integer bank account id and
            // declined flag, and a non-integer id makes Parse return false.
            Assert.True(profile.Parse("acme, KEY-1, FIRST BANK, 12, true"));
            Assert.Equal(("acme", "KEY-1", "FIRST BANK", 12, true), (profile.Subdomain, profile.AccessKey, profile.GpCheckbookId, profile.BankAccountId, profile.IsDeclined));
            Assert.False(profile.Parse("acme,KEY-1,FIRST BANK,twelve,true"));
        }
    }
}
