/*
 * Holds a per-company payment method with a PayType, code, name, optional sort number and account
 * code, enabled and IsSys flags, and audit stamps.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_PayWay
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    /// <summary>
    /// 付款方式類型
    /// </summary>
    public int PayType { get; set; }
    public string PayCode { get; set; }
    public string PayName { get; set; }
    /// <summary>
    /// Optional, and compared as text, so 10 sorts before 9.
    /// </summary>
    public string? SortNo { get; set; }
    public string? AcctCode { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public bool IsSys { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }
}
