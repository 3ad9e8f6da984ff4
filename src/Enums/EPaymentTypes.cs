namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Payment types
    /// </summary>
    public enum EPaymentTypes
    {
        /// <summary>
        /// In cash
        /// </summary>
        Cash = 0,

        /// <summary>
        /// Through bank
        /// </summary>
        Bank = 1,

        /// <summary>
        /// With card
        /// </summary>
        Card = 2,

        /// <summary>
        /// With voucher
        /// </summary>
        Voucher = 3,

        /// <summary>
        /// With electronic points
        /// </summary>
        ElectronicPoints = 4,

        /// <summary>
        /// payment type 1 
        /// </summary>
        Other1 = 5,

        /// <summary>
        /// payment type 2 
        /// </summary>
        Other2 = 6,

        /// <summary>
        /// payment type 3 
        /// </summary>
        Other3 = 7,

        /// <summary>
        /// payment type 4 
        /// </summary>
        Other4 = 8,

        /// <summary>
        /// Unknown type
        /// </summary>
        Unknown = 9
    }
}
