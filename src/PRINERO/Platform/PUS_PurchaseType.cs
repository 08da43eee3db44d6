namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 採購類別
    /// </summary>
    public class PUS_PurchaseType
    {
        /// <summary>
        /// 主鍵GUID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 公司代碼
        /// </summary>
        public string CompNo { get; set; } = null!;
        /// <summary>
        /// 採購類別代碼 -- 無法選擇
        /// </summary>
        public string TypeCode { get; set; } = null!;
        /// <summary>
        /// 採購類別名稱
        /// </summary>
        public string TypeName { get; set; } = null!;
        /// <summary>
        /// 備註
        /// </summary>
        public string? Notes { get; set; }
        /// <summary>
        /// 啟用
        /// </summary>
        public bool Enabled { get; set; }
        // CreateUser, CreateDate, ModifyUser, ModifyDate -- 每一個資料檔表格會有此四欄位 for 判斷資料異動時機及異動人員。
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
        /// 修改時間
        /// </summary>
        public DateTime ModifyDate { get; set; }
    }
}
