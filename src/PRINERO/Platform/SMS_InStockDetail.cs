/*
 * Holds one line of a general stock-in document, keyed to its header by StockId and the Stock
 * navigation. Unlike the purchase stock-in line, it carries no tax, currency or source-document
 * columns.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class SMS_InStockDetail
    {
        public Guid Id { get; set; }
        public Guid StockId { get; set; }
        public int LineId { get; set; }
        public Guid ItemId { get; set; }
        public string ItemNo { get; set; } = null!;
        public string ItemName { get; set; } = null!;
        public decimal Qty { get; set; }
        public string Unit { get; set; } = null!;
        /// <summary>
        /// Price and Amt default explicitly to 0, the same value decimal defaults to anyway, so an
        /// unpriced line is saved with zeros.
        /// </summary>
        public decimal Price { get; set; } = 0;
        public decimal Amt { get; set; } = 0;
        public Guid? WHId { get; set; }
        public string? Notes { get; set; }
        public decimal NumInUnit { get; set; }
        public decimal StockQty { get; set; }
        public string StockUnit { get; set; } = null!;
        public string? CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string? ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public virtual SMS_InStock Stock { get; set; } = null!;
        public virtual BAS_WH? WH { get; set; } = null!;
    }
}
