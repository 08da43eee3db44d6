/*
 * Holds a per-company entry identified by an int ShpId besides its Guid key, with a name, enabled
 * flag and audit stamps, and lists the BAS_BP records linked to it.
 */
namespace QuavoNix.PRINERO.Platform;

public class BAS_Shp
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public int ShpId { get; set; }
    public string ShpName { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties

    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();

}
