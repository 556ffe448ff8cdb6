/*
 * Maintains MEEP_VendorChangesQueued, the vendor and address pairs that go into the next vendor
 * file. CollectChanges fills the queue from pending changes or from every vendor, then prunes it.
 * SetVendorsStatus creates enrollment rows for queued vendors that have none. ClearChanges empties
 * the queue. VendorMasterFile calls them in that order on a connection already switched to the
 * company database.
 */
using System;
using System.Data.SqlClient;

namespace Zalvario.Meep.Connector
{
    internal static class VendorMasterTracker
    {
        internal static void CollectChanges(SqlConnection conx, bool changesOnly)
        {
            #region -- insert check and eft eligibility to the queue
            // Rows that cover a whole vendor use '*' as the address code.
            var stm = @"insert into dbo.MEEP_VendorChangesQueued (VENDORID, ADRSCODE)" + Environment.NewLine;
            // In changes mode, the queue gets every pending pair plus '*' for each vendor with no
            // enrollment row. UNION removes duplicates within that set, and NOT EXISTS skips pairs
            // already queued. A pending row is deleted once its exact pair is in the queue. In
            // full mode every vendor is queued as '*', and all pending rows for a queued vendor
            // are deleted.
            if (changesOnly)
                stm += @"select VENDORID, ADRSCODE" + Environment.NewLine +
                       @"from (select pnd.VENDORID, pnd.ADRSCODE" + Environment.NewLine +
                       @"        from dbo.MEEP_VendorChangesPending pnd" + Environment.NewLine +
                       @"     Union" + Environment.NewLine +
                       @"      select vnd.VENDORID, ADRSCODE='*'" + Environment.NewLine +
                       @"        from dbo.PM00200 vnd" + Environment.NewLine +
                       @"       where not exists (select * from dbo.MEEP_VendorEnrollment enrl where enrl.VENDORID = vnd.VENDORID)" + Environment.NewLine +
                       @"     ) u" + Environment.NewLine +
                       @"where not exists (select * from dbo.MEEP_VendorChangesQueued qud where qud.VENDORID = u.VENDORID and qud.ADRSCODE = u.ADRSCODE)" + Environment.NewLine +
                       @"delete pnd" + Environment.NewLine +
                       @"from dbo.MEEP_VendorChangesPending pnd" + Environment.NewLine +
                       @"where exists (select * from dbo.MEEP_VendorChangesQueued qud where qud.VENDORID = pnd.VENDORID and qud.ADRSCODE = pnd.ADRSCODE)" + Environment.NewLine;
            else
                stm += @"select vnd.VENDORID, '*'" + Environment.NewLine +
                       @"from dbo.PM00200 vnd" + Environment.NewLine +
                       @"where not exists (select * from dbo.MEEP_VendorChangesQueued qud where qud.VENDORID = vnd.VENDORID and qud.ADRSCODE = '*')" + Environment.NewLine +
                       @"delete pnd" + Environment.NewLine +
                       @"from dbo.MEEP_VendorChangesPending pnd" + Environment.NewLine +
                       @"where exists (select * from dbo.MEEP_VendorChangesQueued qud where qud.VENDORID = pnd.VENDORID)" + Environment.NewLine;
            #endregion
            // Queued rows are then dropped for vendors whose status is Unenrolled or that have no
            // PM00300 address row. The LEFT JOIN gives a null status for vendors never enrolled,
            // so those rows are removed only by the address test.
            stm += @"DELETE qud " + Environment.NewLine +
                   @"from dbo.MEEP_VendorChangesQueued qud" + Environment.NewLine +
                   @"left join dbo.MEEP_VendorEnrollment enrl on enrl.VENDORID = qud.VENDORID " + Environment.NewLine +
                  $@"Where enrl.MEEP_EnrollmentStatus = {(int) VendorStatus.Unenrolled}" + Environment.NewLine +
                   @"  or not exists(select * from dbo.PM00300 adr where adr.VENDORID = qud.VENDORID )" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts one enrollment row for each queued vendor that is in PM00200 and has no row yet,
        /// with today's date, limit 0 and not suspended. Status is Eft when SY06000 has an active
        /// bank-type-31 row for the address in the vendor's VADCDTRO column, and Check otherwise.
        /// DISTINCT collapses a vendor queued more than once: for example, pairs (V1,'*') and
        /// (V1,A) give one row.
        /// </summary>
        internal static void SetVendorsStatus(SqlConnection conx, int configId)
        {
            var stm = @"insert into dbo.MEEP_VendorEnrollment(MEEP_ConfigurationId, VENDORID, MEEP_EnrollmentStatus, MEEP_StatusDate, MEEP_VendorVcardLimit, MEEP_Suspended )" + Environment.NewLine +
                      @"select distinct @ConfigId, q.VENDORID" + Environment.NewLine +
                      @"  , Status =  case when eft.VENDORID is null then @CheckVendor else @EftVendor end" + Environment.NewLine +
                      @"  , StatusDate = convert (datetime, convert (varchar, getdate(), 101), 101)" + Environment.NewLine +
                      @"  , VendorVcardLimit = 0" + Environment.NewLine +
                      @"  , Suspended = 0" + Environment.NewLine +
                      @"from dbo.MEEP_VendorChangesQueued q " + Environment.NewLine +
                      @"JOIN dbo.PM00200 vnd on vnd.VENDORID = q.VENDORID " + Environment.NewLine +
                      @"LEFT JOIN dbo.SY06000 eft on eft.VENDORID = vnd.VENDORID and eft.ADRSCODE = vnd.VADCDTRO and eft.EFTBankType = 31" + Environment.NewLine +
                      @" and eft.EFTBankType = 31 and INACTIVE = 0" + Environment.NewLine +
                      @"where NOT exists(select * from dbo.MEEP_VendorEnrollment e where e.VENDORID = q.VENDORID )" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@ConfigId", configId);
                cmd.Parameters.AddWithValue("@CheckVendor", (int) VendorStatus.Check);
                cmd.Parameters.AddWithValue("@EftVendor", (int) VendorStatus.Eft);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Empties the whole queue, not only the pairs that were just sent.
        /// </summary>
        internal static void ClearChanges(SqlConnection conx)
        {
            var stm = @"delete from dbo.MEEP_VendorChangesQueued";
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
