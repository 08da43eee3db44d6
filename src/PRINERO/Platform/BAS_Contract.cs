/*
 * Holds only a Guid key, company number and contract number.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_Contract
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string ContractNo { get; set; }
}
