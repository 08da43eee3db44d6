namespace QuavoNix.PRINERO.Platform;

/// <summary>
/// Project per company; payables reference it through the APS_AP collection.
/// </summary>
public class BAS_Project
{
    public System.Guid Id { get; set; }
    public string CompNo { get; set; }
    /// <summary>
    /// ProjectNo identifies the project within a company; documents reach it through Id.
    /// </summary>
    public string ProjectNo { get; set; }
    public string ProjectName { get; set; }

    /// <summary>
    /// 備註
    /// </summary>
    public string? Notes { get; set; }


    /// <summary>
    /// 啟用否
    /// </summary>
    public bool Enabled { get; set; }


    /// <summary>
    /// 建檔人員
    /// </summary>
    public string CreateUser { get; set; }

    /// <summary>
    /// 建檔日期
    /// </summary>
    public DateTime CreateDate { get; set; }

    /// <summary>
    /// 修改人員
    /// </summary>
    public string ModifyUser { get; set; }

    /// <summary>
    /// 修改日期
    /// </summary>
    public DateTime ModifyDate { get; set; }
    // Navigation properties
    public virtual ICollection<APS_AP> APS_AP { get; set; } = new List<APS_AP>();
}
