namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 採購訂單單頭
    /// </summary>
    public class PUS_Order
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
        /// 來源單號
        /// </summary>
        public int? SDocId { get; set; }
        /// <summary>
        /// 來源類別
        /// </summary>
        public string? SDocType { get; set; } = null!;
        /// <summary>
        /// 來源單號
        /// </summary>
        public string? SDocNo { get; set; } = null!;
        /// <summary>
        /// 本地進貨 -- 1: 國內, 2:國外
        /// </summary>
        public int? LocationType { get; set; }
        /// <summary>
        /// 採購類別
        /// </summary>
        public string PurchaseTypeName { get; set; } = null!;
        /// <summary>
        /// 商採等級
        /// </summary>
        public string PurchaseLevelName { get; set; } = null!;
        /// <summary>
        /// 到貨日期
        /// </summary>
        public DateTime DocDueDate { get; set; }
        /// <summary>
        /// 參考號碼
        /// </summary>
        public string RefNo { get; set; } = null!;
        /// <summary>
        /// 採購人員
        /// </summary>
        public string SlpName { get; set; } = null!;
        /// <summary>
        /// 採購地點
        /// </summary>
        public string PlantName { get; set; } = null!;
        /// <summary>
        /// 採購部門
        /// </summary>
        public string DeptName { get; set; } = null!;
        /// <summary>
        /// 廠商代碼
        /// </summary>
        public string BPNo { get; set; } = null!;
        /// <summary>
        /// 廠商名稱
        /// </summary>
        public string BPName { get; set; } = null!;
        /// <summary>
        /// 連絡人
        /// </summary>
        public string Contacter { get; set; } = null!;
        /// <summary>
        /// 電話
        /// </summary>
        public string Tel { get; set; } = null!;
        /// <summary>
        /// 傳真
        /// </summary>
        public string Fax { get; set; } = null!;
        /// <summary>
        /// 電子郵件
        /// </summary>
        public string Email { get; set; } = null!;
        /// <summary>
        /// 幣別
        /// </summary>
        public Guid DocCurrId { get; set; }
        /// <summary>
        /// 本國幣別
        /// </summary>
        public Guid MainCurrId { get; set; }
        /// <summary>
        /// 匯率
        /// </summary>
        public decimal DocRate { get; set; }
        /// <summary>
        /// 課稅別
        /// </summary>
        public Guid? VatId { get; set; }
        /// <summary>
        /// 稅率
        /// </summary>
        public decimal TaxRate { get; set; }
        /// <summary>
        /// 單據課稅類型 -- 1: 內含       2: 外加           3: 零稅           4: 免稅
        /// </summary>
        public int VatType { get; set; }
        /// <summary>
        /// 付款條件
        /// </summary>
        public Guid? TermsId { get; set; }
        /// <summary>
        /// 未稅金額
        /// </summary>
        public decimal Amt { get; set; }
        /// <summary>
        /// 本幣-未稅金額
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
        /// 送貨地點
        /// </summary>
        public string? ShipAddr { get; set; }
        /// <summary>
        /// 出貨廠商名稱
        /// </summary>
        public string? ShpName { get; set; }
        /// <summary>
        /// 專案名稱
        /// </summary>
        public string? ProjectName { get; set; }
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
        /// 應付帳款廠商
        /// </summary>
        public string? PayBPNo { get; set; }
        /// <summary>
        /// 應付帳款廠商
        /// </summary>
        public string? PayBPName { get; set; }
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
        /// Document currency, paired with DocCurrId by the navigation-name-plus-Id convention. Amt,
        /// TaxAmt and TotalAmt are in this currency; their MC twins are in MainCurr, using DocRate.
        /// DocCurrId is a non-nullable Guid, so the currency row must exist before the order is
        /// saved. TotalAmt is the tax-inclusive sum of Amt and TaxAmt: Amt 1000 and TaxAmt 50 give
        /// TotalAmt 1050.
        /// </summary>
        public virtual BAS_Currency DocCurr { get; set; } = null!;

        /// <summary>
        /// Home currency, paired with MainCurrId. It points at the same BAS_Currency table as
        /// DocCurr, and both may name the same row when the order is in home currency. This
        /// navigation is required as well.
        /// </summary>
        public virtual BAS_Currency MainCurr { get; set; } = null!;

        /// <summary>
        /// Lines of this order, linked back through PUS_OrderDetail.OrderId. The list starts empty,
        /// so lines can be added to a new order without a null check. Header amounts use the same
        /// field names as the line amounts (Amt, TaxAmt, TotalAmt and their MC forms). Keep them in
        /// step when lines change, because nothing in this type recalculates them.
        /// </summary>
        public virtual ICollection<PUS_OrderDetail> PUS_OrderDetail { get; set; } = new List<PUS_OrderDetail>();

        /// <summary>
        /// Optional, matching the nullable TermsId. Null means the order carries no payment terms.
        /// </summary>
        public virtual BAS_Terms? Terms { get; set; }

        /// <summary>
        /// Optional, matching the nullable VatId. TaxRate and VatType are non-nullable, so they
        /// still hold values (0 if never set) when no VAT row is linked. VatType codes: 1
        /// tax-inclusive, 2 tax-exclusive, 3 zero-rated, 4 exempt.
        /// </summary>
        public virtual BAS_VAT? Vat { get; set; }
    }
}
