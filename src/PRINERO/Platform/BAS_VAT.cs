/*
 * Holds a per-company tax code with a TaxType, a decimal TaxRate, an optional account code,
 * enabled and CanDelete flags and audit stamps. It lists the payables, BP records, orders and
 * stock receipts that use it.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_VAT
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string VatCode { get; set; }
    public string VatName { get; set; }
    public int TaxType { get; set; }
    /// <summary>
    /// Stored as a decimal, so a rate such as 0.05 is kept exactly rather than as a binary
    /// fraction.
    /// </summary>
    public decimal TaxRate { get; set; }
    public string? AcctCode { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public bool CanDelete { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    // 應付單
    public virtual ICollection<APS_AP> APS_AP { get; set; } = new List<APS_AP>();
    // 交易性質
    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
    // 採購單
    public virtual ICollection<PUS_Order> PUS_Order { get; set; } = new List<PUS_Order>();
    // 進貨單
    public virtual ICollection<PUS_Stock> PUS_Stock { get; set; } = new List<PUS_Stock>();
}
