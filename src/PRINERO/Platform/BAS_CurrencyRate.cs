/*
 * Holds one dated exchange rate for a currency, linked through CurrId to the Curr navigation
 * property.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_CurrencyRate
{
    public System.Guid Id { get; set; }
    public System.Guid CurrId{ get; set; }
    public DateTime RateDate{ get; set; }
    /// <summary>
    /// A decimal keeps base-ten rate values exact.
    /// </summary>
    public decimal Rate{ get; set; }
    public string? Notes { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    // 幣別代號
    public virtual BAS_Currency Curr { get; set; }
}
