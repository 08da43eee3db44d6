namespace QuavoNix.PRINERO.Platform;

/// <summary>
/// Medical item master; it repeats contract and supplier fields that BAS_ItemContract also holds
/// per contract.
/// </summary>
public class BAS_Item
{
    public System.Guid Id { get; set; }
    /// <summary>
    /// 公司統編
    /// </summary>
    public string CompNo { get; set; }
    /// <summary>
    /// 院內碼
    /// </summary>
    public string? InternalCode { get; set; }
    /// <summary>
    /// 學名
    /// </summary>
    public string? ScientificName { get; set; }
    /// <summary>
    /// 英文名稱
    /// </summary>
    public string ?EnglishName { get; set; }
    /// <summary>
    /// 中文名稱
    /// </summary>
    public string ChineseName { get; set; }
    /// <summary>
    /// 藥品單位
    /// </summary>
    public string ?MedicineUnit { get; set; }
    /// <summary>
    /// 品牌
    /// </summary>
    public string ?Brand { get; set; }
    /// <summary>
    /// 商品類型
    /// </summary>
    public int ItemCategory { get; set; }
    /// <summary>
    /// 物流類型
    /// </summary>
    public int ItemType { get; set; }
    /// <summary>
    /// 管制等級
    /// </summary>
    public int ControlLevel { get; set; }
    /// <summary>
    /// 緊急儲備
    /// </summary>
    public bool IsEmergencyReserve { get; set; }
    /// <summary>
    /// 允許單次計價
    /// </summary>
    public bool? IsSinglePricingAllowed { get; set; }
    /// <summary>
    /// 需求特材
    /// </summary>
    public bool IsSpecialMaterial { get; set; }
    /// <summary>
    /// 健保給付狀態
    /// </summary>
    public int NHICoverageStatus { get; set; }
    /// <summary>
    /// 健保碼
    /// </summary>
    public string? NHICode { get; set; }
    /// <summary>
    /// 健保價
    /// </summary>
    public decimal? NHIPrice { get; set; }
    /// <summary>
    /// 健保自費碼
    /// </summary>
    public string? NHISelfPayCode { get; set; }
    /// <summary>
    /// 特殊品項
    /// </summary>
    public bool IsSpecialItem { get; set; }
    /// <summary>
    /// 刪除碼
    /// </summary>
    public bool IsDelete { get; set; }
    /// <summary>
    /// 許可證號
    /// </summary>
    public string ?LicenseNo { get; set; }
    /// <summary>
    /// 許可證效期
    /// </summary>
    public string? LicenseExpiryDate { get; set; }
    /// <summary>
    /// 申請商代號
    /// </summary>
    public string ?ApplicantBP { get; set; }
    /// <summary>
    /// 製造商代號
    /// </summary>
    public string? ManufacturerBP { get; set; }
    /// <summary>
    /// 備註
    /// </summary>
    public string? Notes { get; set; }
    /// <summary>
    /// 合約編號
    /// </summary>
    public string ?ContractNo { get; set; }
    /// <summary>
    /// 採購方式
    /// </summary>
    public int ContractMethod { get; set; }
    /// <summary>
    /// 合約到期日
    /// </summary>
    public string ?ContractExpiryDate { get; set; }
    /// <summary>
    /// 合約類型
    /// </summary>
    public int ContractCategory { get; set; }
    /// <summary>
    /// 共同招標品項編號
    /// </summary>
    public string ?JointBidItemNo { get; set; }
    /// <summary>
    /// 費用類型
    /// </summary>
    public int? ExpenseCategory { get; set; }
    /// <summary>
    /// 採購類型
    /// </summary>
    public int? ProcurementCategory { get; set; }
    /// <summary>
    /// 供應商代碼
    /// </summary>
    public string BPNo { get; set; }
    /// <summary>
    /// 供應商名稱
    /// </summary>
    public string BPName { get; set; }
    /// <summary>
    /// 供應商簡稱
    /// </summary>
    public string BPShortName { get; set; }
    /// <summary>
    /// 合約單價
    /// </summary>
    public decimal? ContractPrice { get; set; }
    /// <summary>
    /// 製造成本
    /// </summary>
    public decimal? CostPrice { get; set; }
    /// <summary>
    /// 進貨購買單位
    /// </summary>
    public string? ShippingPackageUnit { get; set; }
    /// <summary>
    /// 到貨轉換量
    /// </summary>
    public int QtyPerPackage { get; set; }
    /// <summary>
    /// 付款條件
    /// </summary>
    public int PaymentMethod { get; set; }
    /// <summary>
    /// HIS計費單位轉換率
    /// </summary>
    public int HISUnitConversionRate { get; set; }
    /// <summary>
    /// 是否可申購
    /// </summary>
    public bool CanApplyPurchase { get; set; }
    /// <summary>
    /// 建檔人員
    /// </summary>
    public string? CreateUser { get; set; }
    /// <summary>
    /// 建檔日期
    /// </summary>
    public DateTime ?CreateDate { get; set; }
    /// <summary>
    /// 修改人員
    /// </summary>
    public string? ModifyUser { get; set; }
    /// <summary>
    /// 修改日期
    /// </summary>
    public DateTime ?ModifyDate { get; set; }
}
