namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// Company master keyed by CompNo, which the other entities here store as plain strings rather than
/// navigations.
/// </summary>
public class BAS_Company
{
    /// <summary>
    /// 公司統編
    /// </summary>
    public string CompNo { get; set; }

    /// <summary>
    /// 公司中文名稱
    /// </summary>
    public string? CompName { get; set; }

    /// <summary>
    /// 公司簡稱標題
    /// </summary>
    public string? CompNickName { get; set; }

    /// <summary>
    /// 報表抬頭
    /// </summary>
    public string? PrintHeader { get; set; }

    /// <summary>
    /// 公司英文名稱
    /// </summary>
    public string? CompNameEn { get; set; }

    /// <summary>
    /// 負責人
    /// </summary>
    public string? Manager { get; set; }

    /// <summary>
    /// 電話
    /// </summary>
    public string? Tel { get; set; }

    /// <summary>
    /// 傳真
    /// </summary>
    public string? Fax { get; set; }

    /// <summary>
    /// Mail
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// 公司網址
    /// </summary>
    public string? WebAddr { get; set; }

    /// <summary>
    /// 中文郵遞區號
    /// </summary>
    public string? ZipCode { get; set; }

    /// <summary>
    /// 中文地址
    /// </summary>
    public string? Addr { get; set; }

    /// <summary>
    /// 英文郵遞區號
    /// </summary>
    public string? ZipCodeEn { get; set; }

    /// <summary>
    /// 英文地址
    /// </summary>
    public string? AddrEn { get; set; }

    /// <summary>
    /// 啟用否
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
