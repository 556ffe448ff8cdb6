/*
 * These tests check MicrAuditLog's failure paths against a SQL Server address with nothing
 * listening, using a one-second timeout so each attempt fails quickly. The constructor and the
 * instance steps report problems through out messages instead of throwing. The static batch moves
 * let the SqlException escape.
 */
using System;
using System.Data.SqlClient;
using Micr.Company;
using Xunit;
using Zalvario.Sys.Enums;

namespace Tests
{
    public class AuditLogTests
    {
        private const string UnreachableCompany = "Data Source=127.0.0.1;Initial Catalog=TWO;Integrated Security=true;Connect Timeout=1";

        [Fact]
        public void ConstructorReportsAFailedConnectionInItsMessage()
        {
            // A failed connection does not throw here; the failure text, which names SQL Server,
            // arrives in the out message.
            new MicrAuditLog(UnreachableCompany, QueueType.PmBatch, out var message);
            Assert.Contains("SQL Server", message);
        }

        [Fact]
        public void StepsRunBeforeTheirDataIsLoadedFailWithTheirMessages()
        {
            // The object stays usable after a failed construction. Each step checks its own
            // precondition: auditing needs a loaded batch and printing needs loaded data.
            var log = new MicrAuditLog(UnreachableCompany, QueueType.PmBatch, out _);
            log.LoadAuditDetail(out var message);
            Assert.Equal("Batch not loaded for auditing", message);
            Assert.False(log.PrintLogToPdf(out message));
            Assert.Equal("Data not loaded for printing", message);
            // Commit's message is only checked to be non-empty.
            log.Commit(out message);
            Assert.NotEmpty(message);
        }

        [Fact]
        public void BatchMovesRaiseTheConnectionFailure()
        {
            Assert.Throws<SqlException>(() => MicrAuditLog.RenameBatch(UnreachableCompany, "B1", "B2"));
            Assert.Throws<SqlException>(() => MicrAuditLog.MoveLogToBatch(UnreachableCompany, "PMT1", "B1", "B2", QueueType.PmBatch));
        }
    }
}
