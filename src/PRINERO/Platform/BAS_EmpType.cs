/*
 * Holds a per-company employee type with code, name, enabled flag and audit stamps; Notes here is
 * non-nullable, unlike most sibling tables.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_EmpType
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string TypeCode { get; set; }
    public string TypeName { get; set; }
    public string Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }
}
