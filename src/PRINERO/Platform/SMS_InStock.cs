namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 一般入庫單單頭
    /// </summary>
    public class SMS_InStock
    {
        /// <summary>
        /// 主鍵, GUID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 公司代碼
        /// </summary>
        public string CompNo { get; set; } = null!;
        /// <summary>
        /// 單據編號 -- 由AutoNo()產生
        /// </summary>
        public int DocId { get; set; }
        /// <summary>
        /// 單據類別 -- 手動指定
        /// </summary>
        public string DocType { get; set; } = null!;
        /// <summary>
        /// 單據號碼 -- 由 DocType + DocId 相連且ZeroPad
        /// </summary>
        public string DocNo { get; set; } = null!;
        /// <summary>
        /// 單據日期
        /// </summary>
        public DateTime DocDate { get; set; }
        /// <summary>
        /// 單據狀態 -- 轉換表 SYS_STATUS
        /// </summary>
        public int DocStatus { get; set; }
        /// <summary>
        /// 異動類型
        /// </summary>
        public string TypeName { get; set; } = null!;
        /// <summary>
        /// 參考號碼
        /// </summary>
        public string RefNo { get; set; } = null!;
        /// <summary>
        /// 請購地點
        /// </summary>
        public string PlantName { get; set; } = null!;
        /// <summary>
        /// 請購部門
        /// </summary>
        public string DeptName { get; set; } = null!;
        /// <summary>
        /// 備註
        /// </summary>
        public string? Notes { get; set; }
        /// <summary>
        /// 核准人
        /// </summary>
        public string? ApprovedUser { get; set; }
        /// <summary>
        /// 核准日期
        /// </summary>
        public DateTime? ApprovedDate { get; set; }
        /// <summary>
        /// 作廢人
        /// </summary>
        public string? InvalidUser { get; set; }
        /// <summary>
        /// 作廢日期
        /// </summary>
        public DateTime? InvalidDate { get; set; }
        /// <summary>
        /// 輸入人
        /// </summary>
        public string CreateUser { get; set; } = null!;
        /// <summary>
        /// 輸入時間
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyUser { get; set; } = null!;
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// Lines link through SMS_InStockDetail.StockId, and the list starts empty. This header has
        /// no supplier, currency, tax or amount fields. TypeName stores a type name as text, not an
        /// SMS_InType key, so nothing ties it to an existing enabled type.
        /// </summary>
        public virtual ICollection<SMS_InStockDetail> SMS_InStockDetail { get; set; } = new List<SMS_InStockDetail>();
    }
}
