/*
 * Holds a per-company item group with parent, level and tree-path fields for a hierarchy, plus an
 * enabled flag and audit stamps.
 */
namespace QuavoNix.PRINERO.Platform;
public class BAS_ItemGroup
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    public string GroupCode { get; set; }
    public string GroupName { get; set; }
    public string ParentGroup { get; set; }
    public int Level { get; set; }
    public string TreePath { get; set; }
    public string ParentTreePath { get; set; }
    /// <summary>
    /// A string, so ordering by it compares text: 10 sorts before 9.
    /// </summary>
    public string SortNo { get; set; }
    public string Notes { get; set; }
    public bool Enabled { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }
}
