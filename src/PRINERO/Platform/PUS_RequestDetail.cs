namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// One request line; LineId is the row position plus one. OrderQty is the quantity already
    /// placed on orders, so Qty minus OrderQty is still open. For example, Qty 10 with OrderQty 4
    /// leaves 6 to order.
    /// </summary>
    public class PUS_RequestDetail
    {
        /// <summary>
        /// 主鍵, GUID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 外鍵 -- 關連請購單單頭
        /// </summary>
        public Guid RequestId { get; set; }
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
        /// 用途
        /// </summary>
        public string Purpose { get; set; } = null!;
        /// <summary>
        /// 交貨日期
        /// </summary>
        public DateTime? ShipDate { get; set; }
        /// <summary>
        /// 預計裝櫃或生產
        /// </summary>
        public DateTime? ETD { get; set; }
        /// <summary>
        /// 預計到倉
        /// </summary>
        public DateTime? ETA { get; set; }
        /// <summary>
        /// 廠商代碼
        /// </summary>
        public string? BPNo { get; set; }
        /// <summary>
        /// 廠商
        /// </summary>
        public string? BPName { get; set; }
        /// <summary>
        /// 出貨倉庫
        /// </summary>
        public Guid? WHId { get; set; }
        /// <summary>
        /// 已被訂單量
        /// </summary>
        public decimal OrderQty { get; set; }
        public string? Notes { get; set; }
        /// <summary>
        /// 輸入人
        /// </summary>
        public string? CreateUser { get; set; }
        /// <summary>
        /// 輸入時間
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string? ModifyUser { get; set; }
        /// <summary>
        /// 修改時間
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// Required: RequestId is a non-nullable Guid, so every line needs an existing request
        /// header.
        /// </summary>
        public virtual PUS_Request Request { get; set; } = null!;

        /// <summary>
        /// Optional in practice: WHId is nullable, so check for null before use.
        /// </summary>
        public virtual BAS_WH? WH { get; set; } = null!;
    }
}
