namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 請購單單頭
    /// </summary>
    public class PUS_Request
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
        /// 採購類別
        /// </summary>
        public string PurchaseTypeName { get; set; } = null!;
        /// <summary>
        /// 商採等級
        /// </summary>
        public string PurchaseLevelName { get; set; } = null!;
        /// <summary>
        /// 交貨日期
        /// </summary>
        public DateTime? DocDueDate { get; set; }
        /// <summary>
        /// 參考號碼
        /// </summary>
        public string RefNo { get; set; } = null!;
        /// <summary>
        /// 請購人
        /// </summary>
        public string EmpName { get; set; } = null!;
        /// <summary>
        /// 請購地點
        /// </summary>
        public string PlantName { get; set; } = null!;
        /// <summary>
        /// 請購部門
        /// </summary>
        public string DeptName { get; set; } = null!;
        /// <summary>
        /// 專案名稱
        /// </summary>
        public string ProjectName { get; set; } = null!;
        /// <summary>
        /// 結案人員
        /// </summary>
        public string? CloseUser { get; set; }
        /// <summary>
        /// 結案原因
        /// </summary>
        public string? CloseReason { get; set; }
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
        /// 備註
        /// </summary>
        public string? Notes { get; set; }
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
        /// Lines of this request, linked through PUS_RequestDetail.RequestId. The list starts empty
        /// so a new request can take lines without a null check. Unlike PUS_Order, this header has
        /// no supplier, currency, tax or amount fields, only names and dates. DocDueDate is
        /// nullable here but required on PUS_Order, so a due date must be supplied when an order is
        /// built from a request. Each line's OrderQty records how much has already been ordered.
        /// </summary>
        public virtual ICollection<PUS_RequestDetail> PUS_RequestDetail { get; set; } = new List<PUS_RequestDetail>();
    }
}
