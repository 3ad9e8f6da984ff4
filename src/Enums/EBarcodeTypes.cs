/*
 * Fifteen barcode kinds with implicit values from NotBarcode (0) to BestBeforeYearBarcode (14), so
 * member order fixes each number. Each kind carries a Description attribute string, readable
 * through System.ComponentModel, which is empty for NotBarcode and BaseBarcode.
 */
using System.ComponentModel;

namespace Telbebex.CommonLibrary.Enums
{
    /// <summary>
    /// Types of bar-codes
    /// </summary>
    public enum EBarcodeTypes
    {
        [Description("")]
        NotBarcode,

        [Description("")]
        BaseBarcode,

        [Description("ww.www")]
        WeightBarcode,

        [Description("$$.$$$")]
        PriceBarcode,

        [Description("LLLLLL")]
        LotBarcode,

        [Description("NNNNN")]
        SerialNumberBarcode,

        [Description("SSSSSS")]
        PlaceBarcode,

        [Description("PPPPPP")]
        ManufactureDateBarcode,

        [Description("EEEEEE")]
        BestBeforeDateBarcode,

        /// <summary>
        /// The day, month and year kinds carry two-character descriptions, unlike the longer date
        /// descriptions above.
        /// </summary>
        [Description("PD")]
        ManufactureDayBarcode,

        [Description("PM")]
        ManufactureMonthBarcode,

        [Description("PY")]
        ManufactureYearBarcode,

        [Description("ЕD")]
        BestBeforeDayBarcode,

        [Description("ЕM")]
        BestBeforeMonthBarcode,

        [Description("ЕY")]
        BestBeforeYearBarcode,
    }
}
