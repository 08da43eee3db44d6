/*
 * Holds a per-company plant with a code, name, optional notes, enabled flag and the user and time
 * of creation and last change.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_Plant
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string PlantCode { get; set; }
    public string PlantName { get; set; }
    public string? Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }
}
