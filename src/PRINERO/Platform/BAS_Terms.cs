/*
 * Holds a per-company payment-terms record made of a code and name plus the integers TermsType,
 * CalBase, NetType, NetMonths and NetDays. It lists the payables, BP records, purchase orders and
 * stock receipts that use these terms.
 */
namespace QuavoNix.PRINERO.Platform;
/*
BAS-付款條件維護-BAS_Terms
*/
public class BAS_Terms
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string TermsCode { get; set; }
    public string TermsName { get; set; }
    public int TermsType { get; set; }
    public int CalBase { get; set; }
    public int NetType { get; set; }
    /// <summary>
    /// NetMonths and NetDays are plain ints with no range limit in this class, so zero or negative
    /// values are stored as given.
    /// </summary>
    public int NetMonths { get; set; }
    public int NetDays { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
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
