namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 採購入庫單頭
    /// </summary>
    public class PUS_Stock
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
        /// 單據類別 -- 與採購訂單維：1， 採購無訂單維：2
        /// </summary>
        public int Cate { get; set; }
        /// <summary>
        /// 單據類別
        /// </summary>
        public string DocType { get; set; } = null!;
        /// <summary>
        /// 單據號碼
        /// </summary>
        public string DocNo { get; set; } = null!;
        /// <summary>
        /// 單據日期
        /// </summary>
        public DateTime DocDate { get; set; }
        /// <summary>
        /// 單據狀態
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
        /// 採購訂單單號
        /// </summary>
        public int? OrderDocId { get; set; }
        /// <summary>
        /// 採購訂單單號
        /// </summary>
        public string OrderDocNo { get; set; } = null!;
        /// <summary>
        /// 本地進貨 -- 1: 國內, 2:國外
        /// </summary>
        public int? LocationType { get; set; }
        /// <summary>
        /// 採購類別
        /// </summary>
        public string? PurchaseTypeName { get; set; }
        /// <summary>
        /// 參考號碼
        /// </summary>
        public string? RefNo { get; set; }
        /// <summary>
        /// 採購人員
        /// </summary>
        public string? SlpName { get; set; }
        /// <summary>
        /// 採購地點
        /// </summary>
        public string? PlantName { get; set; }
        /// <summary>
        /// 採購部門
        /// </summary>
        public string? DeptName { get; set; }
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
        public string? Contacter { get; set; }
        /// <summary>
        /// 電話
        /// </summary>
        public string? Tel { get; set; }
        /// <summary>
        /// 傳真
        /// </summary>
        public string? Fax { get; set; }
        /// <summary>
        /// 電子郵件
        /// </summary>
        public string? Email { get; set; }
        /// <summary>
        /// 本國幣別
        /// </summary>
        public Guid MainCurrId { get; set; }
        /// <summary>
        /// 幣別
        /// </summary>
        public Guid DocCurrId { get; set; }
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
        /// 票據類型，1（收到發票，會入應付帳款）、2（收到收據，會入暫估應付帳款）
        /// </summary>
        public int? BillType { get; set; }
        /// <summary>
        /// 發票日期
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// 預計付款日
        /// </summary>
        public DateTime? PayDueDate { get; set; }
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
        /// 出貨廠商名稱
        /// </summary>
        public string? ShpName { get; set; }
        /// <summary>
        /// 專案名稱
        /// </summary>
        public string? ProjectName { get; set; }
        /// <summary>
        /// 送貨地點
        /// </summary>
        public string? ShipAddr { get; set; }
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
        /// 暫估發票編號
        /// </summary>
        public int? BillDocId { get; set; }
        /// <summary>
        /// 暫估發票單號
        /// </summary>
        public string? BillDocNo { get; set; }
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
        /// Document currency, paired with DocCurrId by convention. Amt, TaxAmt and TotalAmt are in
        /// this currency; the MC fields are in MainCurr at DocRate. Both currency IDs are
        /// non-nullable, so both rows must exist before saving. TotalAmt is Amt plus TaxAmt: 1000
        /// untaxed with 50 tax is 1050. For VatType 3 (zero-rated) and 4 (exempt), TaxAmt is 0.
        /// </summary>
        public virtual BAS_Currency DocCurr { get; set; } = null!;

        /// <summary>
        /// Home currency, paired with MainCurrId; it may be the same row as DocCurr.
        /// </summary>
        public virtual BAS_Currency MainCurr { get; set; } = null!;

        /// <summary>
        /// Lines link back through PUS_StockDetail.StockId. Cate 1 is a stock-in against a purchase
        /// order, and its lines carry OrderDetailId. Cate 2 has no order. OrderDocId is nullable,
        /// but OrderDocNo, here and on every line, is a non-nullable string and must still be given
        /// a value for Cate 2. The list starts empty.
        /// </summary>
        public virtual ICollection<PUS_StockDetail> PUS_StockDetail { get; set; } = new List<PUS_StockDetail>();

        /// <summary>
        /// Optional, matching the nullable TermsId; PayDueDate is stored on its own and is also
        /// nullable.
        /// </summary>
        public virtual BAS_Terms? Terms { get; set; }

        /// <summary>
        /// Optional, matching the nullable VatId; TaxRate and VatType still hold values when it is
        /// null. BillType 1 means an invoice was received and goes to accounts payable. BillType 2
        /// means a receipt was received and is booked as estimated accounts payable. BillDocId and
        /// BillDocNo name the estimated invoice and stay null until one exists.
        /// </summary>
        public virtual BAS_VAT? Vat { get; set; }
    }
}
