namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// Employee master; education and work-history records belong to it through EmployeeId.
/// </summary>
public class BAS_Employee
{
    public System.Guid Id { get; set; }
}
