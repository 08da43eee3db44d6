/*
 * Holds one contract line for an item within a company. The internal code, contract number and
 * supplier number tie it together, with purchase method, prices, units, package conversion and
 * payment terms alongside. It carries no audit stamps and no navigation properties.
 */
namespace QuavoNix.PRINERO.Platform;

public class BAS_ItemContract
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }                 // 公司統編
    public string InternalCode { get; set; }           // 院內碼
    public string ContractNo { get; set; }             // 合約編號
    /// <summary>
    /// Held as a byte, while BAS_Item keeps ContractMethod, ContractCategory and PaymentMethod as
    /// int, so values over 255 do not fit here.
    /// </summary>
    public byte ContractMethod { get; set; }      // 採購方式	
    public string? ContractExpiryDate { get; set; }     // 合約到期日
    public byte ContractCategory { get; set; }    // 合約類型
    public string? JointBidItemNo { get; set; }         // 共同招標品項編號
    public byte? ExpenseCategory { get; set; }    // 費用類型
    public byte? ProcurementCategory { get; set; } // 採購類型
    public string? ApplicantBP { get; set; }            // 申請商代號
    public string? ManufacturerBP { get; set; }         // 製造商代號
    public string BPNo { get; set; }                   // 供應商代碼
    public decimal? ContractPrice { get; set; }        // 合約單價
    public decimal? CostPrice { get; set; }            // 製造成本
    public string? ShippingPackageUnit { get; set; }    // 出貨包裝單位
    public string? MedicineUnit { get; set; }           // 藥品單位
    public int QtyPerPackage { get; set; }             // 到貨轉換量
    public byte PaymentMethod { get; set; }       // 付款條件
    public int HISUnitConversionRate { get; set; }     // HIS計費單位轉換率
    public bool CanApplyPurchase { get; set; }         // 是否可申購
    public string? Notes { get; set; }                  // 備註
}
