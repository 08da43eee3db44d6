/*
 * Holds a per-company zone with code, name, enabled flag and audit stamps, and lists the BAS_BP
 * records linked to it.
 */
namespace QuavoNix.PRINERO.Platform;

public class BAS_BPZone
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    /// <summary>
    /// Stored as an int, unlike the nullable string BPType on BAS_BPGroup.
    /// </summary>
    public int BPType { get; set; }
    public string ZoneCode { get; set; }
    public string ZoneName { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties

    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
}
