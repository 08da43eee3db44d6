namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// Unit of measure per company; every field except Id and CompNo is nullable.
/// </summary>
public class BAS_Unit
{
    /// <summary>
    /// 識別ID
    /// </summary>
    public System.Guid Id { get; set; }

    /// <summary>
    /// 公司統編
    /// </summary>
    public string CompNo { get; set; }

    /// <summary>
    /// 單位
    /// </summary>
    public string? Unit { get; set; }

    /// <summary>
    /// 啟用
    /// </summary>
    public bool? Enabled { get; set; }

    /// <summary>
    /// 備註
    /// </summary>
    public string? Notes { get; set; }

    /// <summary>
    /// 建檔人員
    /// </summary>
    public string? CreateUser { get; set; }

    /// <summary>
    /// 建檔日期
    /// </summary>
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// 修改人員
    /// </summary>
    public string? ModifyUser { get; set; }

    /// <summary>
    /// 修改日期
    /// </summary>
    public DateTime? ModifyDate { get; set; }
}
