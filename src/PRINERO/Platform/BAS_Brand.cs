/*
 * Holds a per-company brand keyed by a Guid; unlike most sibling tables, both its code and its
 * name may be null.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_Brand
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string? BrandCode { get; set; }
    public string? BrandName { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }
}
