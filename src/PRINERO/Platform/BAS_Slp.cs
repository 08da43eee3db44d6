/*
 * Holds a per-company entry with an int SlpId, a name, an optional employee Guid, an optional
 * Cate, a warehouse code, an enabled flag and audit stamps, and lists the BAS_BP records linked to
 * it.
 */
namespace QuavoNix.PRINERO.Platform;

public class BAS_Slp
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public int SlpId { get; set; }
    public string SlpName { get; set; }
    public System.Guid? EmployeeId { get; set; }
    public int? Cate { get; set; }
    public string WHCode { get; set; }
    public string Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    // 業務員
    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
}
