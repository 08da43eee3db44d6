/*
 * Holds a per-company currency with its decimal-place settings, enabled and CanDelete flags and
 * audit stamps. Orders, stock receipts and payables each point to a currency twice, once as
 * document currency and once as main currency, so each of them has two separate collections here.
 * BAS_CurrencyRate rows hang off it through their CurrId.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_Currency
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string CurrCode { get; set; }
    public string CurrName { get; set; }
    /// <summary>
    /// Null means no decimal-place count is set for unit prices; SubAmtDec and AmtDec follow the
    /// same rule.
    /// </summary>
    public short? PriceDec { get; set; }
    public short? SubAmtDec { get; set; }
    public short? AmtDec { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public bool CanDelete { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    // 應付單文件幣別
    public virtual ICollection<APS_AP> APS_APDocCurr { get; set; } = new List<APS_AP>();
    // 應付單本幣幣別
    public virtual ICollection<APS_AP> APS_APMainCurr { get; set; } = new List<APS_AP>();
    // 交易性質
    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
    // 幣別代號
    public virtual ICollection<BAS_CurrencyRate> BAS_CurrencyRate { get; set; } = new List<BAS_CurrencyRate>();
    // 採購單文件幣別
    public virtual ICollection<PUS_Order> PUS_OrderDocCurr { get; set; } = new List<PUS_Order>();
    // 採購單本幣幣別
    public virtual ICollection<PUS_Order> PUS_OrderMainCurr { get; set; } = new List<PUS_Order>();
    // 進貨單文件幣別
    public virtual ICollection<PUS_Stock> PUS_StockDocCurr { get; set; } = new List<PUS_Stock>();
    // 進貨單本幣幣別
    public virtual ICollection<PUS_Stock> PUS_StockMainCurr { get; set; } = new List<PUS_Stock>();
}
