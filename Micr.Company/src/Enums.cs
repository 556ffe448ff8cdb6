namespace Zalvario.Sys.Enums
{
    /// <summary>
    /// The print queues whose checks are audited. The value is stored as QueueId and handed to the
    /// print engine.
    /// </summary>
    public enum QueueType
    {
        PmBatch = 1,
        PmTransaction = 2,
        PmRemittance = 3,
        PmReprint = 4,
        PmMiscellaneous = 5,
        UprPrint = 6,
        UprReprint = 7,
        CdnBatch = 8
    }

    /// <summary>
    /// Where a payables document stands: in an open batch (the work tables), posted and open, or
    /// in history.
    /// </summary>
    public enum DocumentState
    {
        Open = 1,
        Posted = 2,
        Historical = 3
    }

    /// <summary>
    /// The series of a stub attachment in the system database.
    /// </summary>
    public enum AttachmentType
    {
        Payables = 1
    }

    /// <summary>
    /// The host's payables distribution types (DISTTYPE).
    /// </summary>
    public enum DistributionType
    {
        Cash = 1,
        Payable = 2
    }

    /// <summary>
    /// The host's distribution control types (CNTRLTYP): 0 for a voucher's own distributions.
    /// </summary>
    public enum ControlType
    {
        Vendor = 0
    }
}
