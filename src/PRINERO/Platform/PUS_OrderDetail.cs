namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// One purchase order line. LineId is the row position plus one, so lines number from 1.
    /// StockQty restates Qty in StockUnit using NumInUnit. SQty is the delivered quantity and RQty
    /// the quantity already turned into stock-in; PUS_StockDetail.OrderDetailId points back to this
    /// line. SDetailId, SDocType and SDocNo name the source line and are all nullable for lines
    /// entered directly.
    /// </summary>
    public class PUS_OrderDetail
    {
        /// <summary>
        /// 主鍵, GUID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 外鍵 -- 關連採購訂單單頭
        /// </summary>
        public Guid OrderId { get; set; }
        /// <summary>
        /// ROW + 1
        /// </summary>
        public int LineId { get; set; }
        /// <summary>
        /// 料號GUID
        /// </summary>
        public Guid ItemId { get; set; }
        /// <summary>
        /// 料號
        /// </summary>
        public string ItemNo { get; set; } = null!;
        /// <summary>
        /// 料號品名
        /// </summary>
        public string ItemName { get; set; } = null!;
        /// <summary>
        /// 料號數量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 料號單位
        /// </summary>
        public string Unit { get; set; } = null!;
        /// <summary>
        /// 料號單價
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 金額
        /// </summary>
        public decimal Amt { get; set; }
        /// <summary>
        /// 本幣-金額
        /// </summary>
        public decimal AmtMC { get; set; }
        /// <summary>
        /// 稅額
        /// </summary>
        public decimal TaxAmt { get; set; }
        /// <summary>
        /// 本幣-稅額
        /// </summary>
        public decimal TaxAmtMC { get; set; }
        /// <summary>
        /// 含稅金額
        /// </summary>
        public decimal TotalAmt { get; set; }
        /// <summary>
        /// 本幣-含稅金額
        /// </summary>
        public decimal TotalAmtMC { get; set; }
        /// <summary>
        /// 送貨日期
        /// </summary>
        public DateTime? ShipDate { get; set; }
        /// <summary>
        /// 預計生產或裝櫃
        /// </summary>
        public DateTime? ETD { get; set; }
        /// <summary>
        /// 預計到倉
        /// </summary>
        public DateTime? ETA { get; set; }
        /// <summary>
        /// 出貨倉庫
        /// </summary>
        public Guid? WHId { get; set; }
        /// <summary>
        /// 採購交貨數量
        /// </summary>
        public decimal SQty { get; set; }
        /// <summary>
        /// 已轉入庫數量
        /// </summary>
        public decimal RQty { get; set; }
        /// <summary>
        /// 來源單據GUID
        /// </summary>
        public Guid? SDetailId { get; set; }
        /// <summary>
        /// 來源單號類別
        /// </summary>
        public string? SDocType { get; set; }
        /// <summary>
        /// 來源單號單號
        /// </summary>
        public string? SDocNo { get; set; }
        /// <summary>
        /// 備註
        /// </summary>
        public string? Notes { get; set; }
        /// <summary>
        /// 換算率
        /// </summary>
        public decimal NumInUnit { get; set; }
        /// <summary>
        /// 基準換算數量
        /// </summary>
        public decimal StockQty { get; set; }
        /// <summary>
        /// 基準換算單位
        /// </summary>
        public string StockUnit { get; set; } = null!;
        /// <summary>
        /// 固定單價
        /// </summary>
        public decimal FixedPrice { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 折扣金額
        /// </summary>
        public decimal DiscountAmt { get; set; }
        /// <summary>
        /// 費用科目
        /// </summary>
        public string AcctCode { get; set; } = null!;
        /// <summary>
        /// 輸入人
        /// </summary>
        public string? CreateUser { get; set; }
        /// <summary>
        /// 輸入時間
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string? ModifyUser { get; set; }
        /// <summary>
        /// 修改時間
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Required: OrderId is a non-nullable Guid, so a line cannot be saved without an existing
        /// order header.
        /// </summary>
        public virtual PUS_Order Order { get; set; } = null!;

        /// <summary>
        /// Optional in practice: WHId is nullable, so a line may have no warehouse. Check for null
        /// before use, despite the initializer.
        /// </summary>
        public virtual BAS_WH? WH { get; set; } = null!;
    }
}
