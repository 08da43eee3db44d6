namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// Work-history record belonging to one employee through EmployeeId.
/// </summary>
public class BAS_EmployeeExperience
{
    public System.Guid Id { get; set; }
    public System.Guid EmployeeId { get; set; }

    /// <summary>
    /// 工作單位
    /// </summary>
    public string? Company { get; set; }
    /// <summary>
    /// 職稱
    /// </summary>
    public string? JobTitle { get; set; }
    /// <summary>
    /// 工作期間
    /// </summary>
    public string? Period { get; set; }
    /// <summary>
    /// 工作內容
    /// </summary>
    public string? Content { get; set; }
    /// <summary>
    /// 離職原因
    /// </summary>
    public string? LeaveReason { get; set; }
    /// <summary>
    /// 薪資(起)
    /// </summary>
    public string? Salary { get; set; }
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
