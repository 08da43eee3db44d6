namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// Department master; referenced by documents through DeptId.
/// </summary>
public class BAS_Dept
{
    public System.Guid Id { get; set; }
}
