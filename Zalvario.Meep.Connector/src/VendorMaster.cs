/*
 * Loads every supplier that has a row in MEEP_VendorChangesQueued, together with the addresses the
 * queue asks for, in the shape of the supplier file. GetVendors runs two SELECTs in one batch:
 * suppliers from PM00200, then addresses from PM00300 joined to their e-mail and EFT rows. Each
 * address is added to its supplier's VendorAddresses by vendor id. Missing e-mail and EFT rows are
 * replaced by defaults in SQL, so the string and number conversions in the reader loop never meet
 * NULLs from those joins.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// A queued supplier as the supplier file carries it: the PM00200 values that the change
    /// triggers watch, followed in the file by its addresses.
    /// </summary>
    public class VendorMaster
    {
        public string VendorId { get; set; }
        public string CheckName { get; set; }
        public int Status { get; set; }
        public int Ten99BoxNumber { get; set; }
        public string PaymentTermsId { get; set; }
        public string PrimaryAddressId { get; set; }
        public string RemitToAddressId { get; set; }
        public string ClassId { get; set; }
        public string TaxId { get; set; }
        /// <summary>
        /// Filled by GetVendors in address code order. It stays empty when the queue names only
        /// address codes the supplier does not have.
        /// </summary>
        public List<VendorAddress> VendorAddresses { get; } = new List<VendorAddress>();

        /// <summary>
        /// Reads the suppliers in MEEP_VendorChangesQueued. A queued '*' or '' brings all of the
        /// supplier's addresses, a queued address code brings that address.
        /// </summary>
        public static IEnumerable<VendorMaster> GetVendors(SqlConnection sqlConx)
        {
            // A supplier queued several times appears once, because the queue is tested with
            // exists rather than joined. An empty check name falls back to the vendor name.
            var stm = @"select VENDORID = rtrim(vnd.VENDORID)" + Environment.NewLine +
                      @"     , CheckName = rtrim(case when vnd.VNDCHKNM = '' then vnd.VENDNAME else vnd.VNDCHKNM end)" + Environment.NewLine +
                      @"     , vnd.VENDSTTS, vnd.TEN99BOXNUMBER, PYMTRMID = rtrim(vnd.PYMTRMID), VADDCDPR = rtrim(vnd.VADDCDPR)" + Environment.NewLine +
                      @"     , VADCDTRO = rtrim(vnd.VADCDTRO), VNDCLSID = rtrim(vnd.VNDCLSID), TXIDNMBR = rtrim(vnd.TXIDNMBR)" + Environment.NewLine +
                      @"from dbo.PM00200 vnd" + Environment.NewLine +
                      @"where exists (select * from dbo.MEEP_VendorChangesQueued qud where qud.VENDORID = vnd.VENDORID)" + Environment.NewLine +
                      @"order by vnd.VENDORID" + Environment.NewLine +
                      @"select VENDORID = rtrim(adr.VENDORID), ADRSCODE = rtrim(adr.ADRSCODE)" + Environment.NewLine +
                      @"     , ADDRESS1 = rtrim(adr.ADDRESS1), ADDRESS2 = rtrim(adr.ADDRESS2), ADDRESS3 = rtrim(adr.ADDRESS3)" + Environment.NewLine +
                      @"     , CITY = rtrim(adr.CITY), [STATE] = rtrim(adr.[STATE]), ZIPCODE = rtrim(adr.ZIPCODE), COUNTRY = rtrim(adr.COUNTRY)" + Environment.NewLine +
                      @"     , VNDCNTCT = rtrim(adr.VNDCNTCT), PHNUMBR1 = rtrim(adr.PHNUMBR1), Email = rtrim(isnull(eml.INET1, ''))" + Environment.NewLine +
                      @"     , EftInactive = isnull(eft.INACTIVE, 1), EFTBankType = isnull(eft.EFTBankType, 0), BANKNAME = rtrim(isnull(eft.BANKNAME, ''))" + Environment.NewLine +
                      @"     , EFTTransitRoutingNo = rtrim(isnull(eft.EFTTransitRoutingNo, '')), EFTBankAcct = rtrim(isnull(eft.EFTBankAcct, ''))" + Environment.NewLine +
                      @"     , EFTBankCode = rtrim(isnull(eft.EFTBankCode, '')), EFTBankBranchCode = rtrim(isnull(eft.EFTBankBranchCode, ''))" + Environment.NewLine +
                      @"     , EFTBankCheckDigit = rtrim(isnull(eft.EFTBankCheckDigit, '')), EFTAccountType = isnull(eft.EFTAccountType, 0)" + Environment.NewLine +
                      @"from dbo.PM00300 adr" + Environment.NewLine +
                      @"left join dbo.SY01200 eml on eml.Master_Type = @MasterType and eml.Master_ID = adr.VENDORID and eml.ADRSCODE = adr.ADRSCODE" + Environment.NewLine +
                      @"left join dbo.SY06000 eft on eft.SERIES = @Series and eft.VENDORID = adr.VENDORID and eft.ADRSCODE = adr.ADRSCODE" + Environment.NewLine +
                      @"where exists (select * from dbo.MEEP_VendorChangesQueued qud" + Environment.NewLine +
                      @"               where qud.VENDORID = adr.VENDORID and (qud.ADRSCODE in ('*', '') or qud.ADRSCODE = adr.ADRSCODE))" + Environment.NewLine +
                      @"order by adr.VENDORID, adr.ADRSCODE" + Environment.NewLine;
            var vendors = new List<VendorMaster>();
            using (var cmd = sqlConx.CreateCommand())
            {
                cmd.CommandText = stm;
                // Values for the e-mail and EFT joins. Both are left joins, so an address with no
                // matching SY01200 or SY06000 row is still returned, with defaults.
                cmd.Parameters.AddWithValue("@MasterType", "VEN");
                cmd.Parameters.AddWithValue("@Series", 4);
                // An address is returned when its supplier has a queue row of '*' or '', or one
                // naming that address code. For example, queue rows (V1, '*') and (V1, 'MAIN')
                // return all of V1's addresses once each, while (V2, 'MAIN') alone returns only
                // V2's MAIN address.
                using (var reader = cmd.ExecuteReader())
                {
                    // Suppliers come ordered by vendor id, and the list keeps that order.
                    while (reader.Read())
                        vendors.Add(new VendorMaster
                        {
                            VendorId = (string)reader["VENDORID"],
                            CheckName = (string)reader["CheckName"],
                            Status = Convert.ToInt32(reader["VENDSTTS"]),
                            Ten99BoxNumber = Convert.ToInt32(reader["TEN99BOXNUMBER"]),
                            PaymentTermsId = (string)reader["PYMTRMID"],
                            PrimaryAddressId = (string)reader["VADDCDPR"],
                            RemitToAddressId = (string)reader["VADCDTRO"],
                            ClassId = (string)reader["VNDCLSID"],
                            TaxId = (string)reader["TXIDNMBR"]
                        });
                    // Moves the same reader to the address result set.
                    reader.NextResult();
                    while (reader.Read())
                    {
                        // With no SY06000 row, EftInactive is 1 and converts to true, the bank
                        // strings are empty, and EftBankType and AccountType are 0. With no
                        // SY01200 row, Email is empty.
                        var address = new VendorAddress
                        {
                            VendorId = (string)reader["VENDORID"],
                            AddressCode = (string)reader["ADRSCODE"],
                            Address1 = (string)reader["ADDRESS1"],
                            Address2 = (string)reader["ADDRESS2"],
                            Address3 = (string)reader["ADDRESS3"],
                            City = (string)reader["CITY"],
                            State = (string)reader["STATE"],
                            ZipCode = (string)reader["ZIPCODE"],
                            Country = (string)reader["COUNTRY"],
                            Contact = (string)reader["VNDCNTCT"],
                            Phone = (string)reader["PHNUMBR1"],
                            Email = (string)reader["Email"],
                            EftInactive = Convert.ToBoolean(reader["EftInactive"]),
                            EftBankType = Convert.ToInt32(reader["EFTBankType"]),
                            BankName = (string)reader["BANKNAME"],
                            RoutingNumber = (string)reader["EFTTransitRoutingNo"],
                            AccountNumber = (string)reader["EFTBankAcct"],
                            BankCode = (string)reader["EFTBankCode"],
                            BankBranchCode = (string)reader["EFTBankBranchCode"],
                            BankCheckDigit = (string)reader["EFTBankCheckDigit"],
                            AccountType = Convert.ToInt32(reader["EFTAccountType"])
                        };
                        // Finds the owning supplier by vendor id with a linear search. An address
                        // whose supplier is not in the first result set is dropped by the
                        // null-conditional call.
                        vendors.FirstOrDefault(v => v.VendorId == address.VendorId)?.VendorAddresses.Add(address);
                    }
                }
            }
            return vendors;
        }
    }

    /// <summary>
    /// A supplier address row of the supplier file: PM00300, its e-mail (SY01200) and its EFT bank
    /// details (SY06000).
    /// </summary>
    public class VendorAddress
    {
        /// <summary>
        /// Repeats the owning supplier's id; GetVendors matches on it to place the address.
        /// </summary>
        public string VendorId { get; set; }
        public string AddressCode { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// True also when the address has no EFT record, because the query defaults it to 1.
        /// </summary>
        public bool EftInactive { get; set; }
        public int EftBankType { get; set; }
        public string BankName { get; set; }
        public string RoutingNumber { get; set; }
        public string AccountNumber { get; set; }
        public string BankCode { get; set; }
        public string BankBranchCode { get; set; }
        public string BankCheckDigit { get; set; }
        public int AccountType { get; set; }
    }
}
