namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// Education record belonging to one employee through EmployeeId.
/// </summary>
public class BAS_EmployeeEducation
{
    public System.Guid Id { get; set; }
    public System.Guid EmployeeId { get; set; }
    /// <summary>
    /// 學校名稱
    /// </summary>
    public string School { get; set; }
    /// <summary>
    /// 科系
    /// </summary>
    public string? Department { get; set; }
    /// <summary>
    /// 就讀狀態
    /// </summary>
    public int? GradStatus { get; set; }
    /// <summary>
    /// 就讀期間
    /// </summary>
    public string Period { get; set; }
    public string? Notes { get; set; }
    public string CreateUser { get; set; }
    public DateTime CreateDate { get; set; }
    public string ModifyUser { get; set; }
    public DateTime ModifyDate { get; set; }

    // Navigation properties
    /// <summary>
    /// 人員
    /// </summary>
    public virtual BAS_Employee Employee { get; set; }
}
