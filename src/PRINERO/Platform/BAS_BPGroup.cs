/*
 * Holds a per-company business-partner group with a code, name, optional BPType and notes, an
 * enabled flag and audit stamps, and lists the BAS_BP records that point to it.
 */
namespace QuavoNix.PRINERO.Platform;

public class BAS_BPGroup
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string? BPType { get; set; }
    public string GroupCode { get; set; }
    public string GroupName { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    // 應收帳款類組
    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
}
