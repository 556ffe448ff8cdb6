namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// A supplier's enrolment with the payment service, stored as int in MEEP_EnrollmentStatus.
    /// </summary>
    public enum VendorStatus
    {
        Unenrolled = 0,
        Check = 1,
        Eft = 2,
        VCard = 3
    }

    /// <summary>
    /// How the payment service pays one supplier address.
    /// </summary>
    public enum AddressPaymentMethod
    {
        Check = 1,
        Eft = 2
    }
}
