/*
 * Holds one line of a purchase stock-in document, covering the item, quantity and unit, prices,
 * and amounts in both the document currency and the MC columns. It also records the warehouse and
 * optional links back to source, order and bill lines. StockId pairs with the Stock navigation by
 * EF Core naming convention.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class PUS_StockDetail
    {
        public Guid Id { get; set; }
        public Guid StockId { get; set; }
        public int LineId { get; set; }
        public Guid ItemId { get; set; }
        public string ItemNo { get; set; } = null!;
        public string ItemName { get; set; } = null!;
        public decimal Qty { get; set; }
        public string Unit { get; set; } = null!;
        public decimal Price { get; set; }
        public decimal Amt { get; set; }
        public decimal AmtMC { get; set; }
        public decimal TaxAmt { get; set; }
        public decimal TaxAmtMC { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal TotalAmtMC { get; set; }
        public Guid? WHId { get; set; }
        public decimal RQty { get; set; }
        public Guid? SDetailId { get; set; }
        public string? SDocType { get; set; }
        public string? SDocNo { get; set; }
        public Guid? BillDetailId { get; set; }
        public string? BillDocNo { get; set; }
        public string? Notes { get; set; }
        /// <summary>
        /// These three columns hold a conversion rate, the converted quantity and its unit, but
        /// this class does not perform the conversion.
        /// </summary>
        public decimal NumInUnit { get; set; }
        public decimal StockQty { get; set; }
        public string StockUnit { get; set; } = null!;
        public decimal FixedPrice { get; set; }
        public decimal DiscountRate { get; set; }
        public decimal DiscountAmt { get; set; }
        public Guid? OrderDetailId { get; set; }
        public string OrderDocNo { get; set; } = null!;
        public string AcctCode { get; set; } = null!;
        public string CreateUser { get; set; } = null!;
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; } = null!;
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// The null! initialiser lets this appear non-nullable, yet it stays null until EF Core
        /// loads it or the caller assigns it.
        /// </summary>
        public virtual PUS_Stock Stock { get; set; } = null!;

        /// <summary>
        /// WH is declared nullable, so it can be null in line with the optional WHId despite the
        /// null! initialiser.
        /// </summary>
        public virtual BAS_WH? WH { get; set; } = null!;
    }
}
