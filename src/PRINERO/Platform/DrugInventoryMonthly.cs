/*
 * Holds one row of monthly drug inventory data as a plain mutable property bag with no behaviour.
 * It carries identifiers, descriptive text, a period given as a month string plus a day count,
 * prices, and many quantity and amount columns. Most quantity and amount columns are nullable
 * decimals, so a value that was never supplied stays null instead of becoming zero. Code that adds
 * these columns together must handle null explicitly, because decimal? arithmetic returns null as
 * soon as any operand is null.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class DrugInventoryMonthly
    {
        public Guid DrugInventoryMonthlyId { get; set; }

        public string? InventoryUnit { get; set; }

        public string? StandardCode { get; set; }

        /// <summary>
        /// The month is stored as text, not as a date, so sorting or comparing months depends
        /// entirely on how the string is formatted.
        /// </summary>
        public string? InventoryMonth { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a period that was never set reads as 0 rather than null.
        /// </summary>
        public int InventoryPeriodDays { get; set; }

        public string? MaterialCode { get; set; }

        public string? VendorCode { get; set; }

        public string? MaterialName { get; set; }

        public string? EnglishName { get; set; }

        public string? MaterialUnit { get; set; }

        /// <summary>
        /// UnitPrice is the only non-nullable decimal in this class and reads 0 when unassigned,
        /// whereas the discounted and last-month prices can be null.
        /// </summary>
        public decimal UnitPrice { get; set; }

        public decimal? DiscountedUnitPrice { get; set; }

        public decimal? LastMonthUnitPrice { get; set; }

        public decimal? LastMonthDiscountedPrice { get; set; }

        public decimal? PackageQuantity { get; set; }

        public decimal? LastMonthBalance { get; set; }

        public decimal? PurchaseQuantity { get; set; }

        public decimal? IssueIn { get; set; }

        public decimal? IssueOut { get; set; }

        public decimal? TransferIn { get; set; }

        public decimal? TransferOut { get; set; }

        public decimal? AdjustmentIn { get; set; }

        public decimal? AdjustmentOut { get; set; }

        public decimal? ReturnIn { get; set; }

        public decimal? ReturnOut { get; set; }

        public decimal? ReturnedQuantity { get; set; }

        public decimal? ScrapQuantity { get; set; }

        public decimal? ExchangeIn { get; set; }

        public decimal? ExchangeOut { get; set; }

        public decimal? MilitaryUsage { get; set; }

        public decimal? CivilianUsage { get; set; }

        public decimal? TotalMonthlyUsage { get; set; }

        public decimal? ExpectedBalance { get; set; }

        public decimal? PhysicalCount { get; set; }

        public decimal? CurrentMonthBalance { get; set; }

        public decimal? LastMonthConsignmentBuyoutBalance { get; set; }

        public decimal? CurrentMonthConsignmentBuyoutBalance { get; set; }

        public decimal? DifferenceQuantity { get; set; }

        public decimal? BalanceAmount { get; set; }

        public decimal? DiscountedBalanceAmount { get; set; }

        public decimal? DifferenceAmount { get; set; }

        public decimal? DiscountedDifferenceAmount { get; set; }

        public string? MaterialCategory { get; set; }

        /// <summary>
        /// IsContract and BuyoutConsignment are free strings rather than bool or enum, so this type
        /// places no limit on the values they accept.
        /// </summary>
        public string? IsContract { get; set; }

        public string? BuyoutConsignment { get; set; }

        /// <summary>
        /// This flag defaults to false and cannot be null, while WasWarReserveLastMonth is bool?,
        /// so only the last-month flag can tell "not recorded" apart from false.
        /// </summary>
        public bool IsWarReserve { get; set; }

        public decimal? WarReserveStock { get; set; }

        public decimal? EndingRatio { get; set; }

        public decimal? GiftQuantity { get; set; }

        public decimal? LastMonthWarReserve { get; set; }

        public bool? WasWarReserveLastMonth { get; set; }

        public decimal? LastMonthBalanceNoWarReserve { get; set; }

        public decimal? UnitPriceDifference { get; set; }

        public decimal? LastMonthBalanceNoWarReserveAmountDiff { get; set; }

        public decimal? WarReserveCurrentMonthAmountDiff { get; set; }

        public decimal? CurrentMonthBalanceNoWarReserve { get; set; }

        public decimal? ExpectedBalanceNoWarReserve { get; set; }

        public decimal? PhysicalCountNoWarReserve { get; set; }

        public decimal? PurchaseQuantityNoGift { get; set; }

        /// <summary>
        /// ReturnIn1 and ReturnOut1 are separate columns from ReturnIn and ReturnOut, and nothing
        /// in this type relates the two pairs.
        /// </summary>
        public decimal? ReturnIn1 { get; set; }

        public decimal? ReturnOut1 { get; set; }

        public decimal? TotalUsageAbove5000 { get; set; }

        public decimal? TotalUsageBelow5000 { get; set; }

        public string? ContractNumber { get; set; }

        public decimal? ReceiveAmount { get; set; }

        public decimal? UsageAmount { get; set; }

    }
}
