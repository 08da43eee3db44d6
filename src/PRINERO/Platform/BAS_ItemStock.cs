/*
 * Holds the on-hand quantity of one item in one warehouse of a company, with its unit and a locked
 * flag.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_ItemStock
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string WHCode { get; set; }
    public string ItemNo { get; set; }
    public string ItemName { get; set; }
    public decimal OnHand { get; set; }
    public string Unit { get; set; }
    public bool Locked { get; set; }
}
