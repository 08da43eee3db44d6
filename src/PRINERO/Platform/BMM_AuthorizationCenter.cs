namespace QuavoNix.PRINERO.Platform;

/// <summary>
/// Authorization center record; keyed by AuthorizationCenterId, with IsDeleted for soft deletion.
/// </summary>
public class BMM_AuthorizationCenter
{
    /// <summary>
    /// 識別ID
    /// </summary>
    public Guid AuthorizationCenterId { get; set; }
    /// <summary>
    /// 授權中心編號
    /// </summary>
    public string? AgentArea { get; set; }
    /// <summary>
    /// 授權中心縣市代碼
    /// </summary>
    public string? AreaId { get; set; }
    /// <summary>
    /// 授權中心名稱
    /// </summary>
    public string? AgentName { get; set; }
    /// <summary>
    /// 授權中心簡稱
    /// </summary>
    public string? AgentSname { get; set; }
    /// <summary>
    /// 第二授權中心名稱
    /// </summary>
    public string? AgentName2 { get; set; }
    /// <summary>
    /// 授權中心負責人
    /// </summary>
    public string? AgentMan { get; set; }
    /// <summary>
    /// 第二授權中心負責人
    /// </summary>
    public string? AgentMan2 { get; set; }
    /// <summary>
    /// 授權中心電話市話區碼
    /// </summary>
    public string? AgentTelArea { get; set; }
    /// <summary>
    /// 授權中心電話
    /// </summary>
    public string? AgentTelMain { get; set; }
    /// <summary>
    /// 授權中心分機
    /// </summary>
    public string? AgentTelOther { get; set; }
    /// <summary>
    /// 授權中心行動電話
    /// </summary>
    public string? AgentTelMobile { get; set; }
    /// <summary>
    /// 授權中心傳真號碼
    /// </summary>
    public string? AgentTelFax { get; set; }
    /// <summary>
    /// 授權中心郵遞區號(縣市)
    /// </summary>
    public string? City { get; set; }
    /// <summary>
    /// 授權中心郵遞區號(區域)
    /// </summary>
    public string? Canton { get; set; }
    /// <summary>
    /// 授權中心郵遞區號(區號)
    /// </summary>
    public string? Zip { get; set; }
    /// <summary>
    /// 授權中心地址
    /// </summary>
    public string? Address { get; set; }
    /// <summary>
    /// 授權中心email
    /// </summary>
    public string? AgentEmail { get; set; }
    /// <summary>
    /// 授權中心網址
    /// </summary>
    public string? AgentLink { get; set; }
    /// <summary>
    /// 授權中心歸屬之經銷商
    /// </summary>
    public string? AgentMasterId { get; set; }
    /// <summary>
    /// 授權中心收款方式
    /// </summary>
    public int AgentGetMoney { get; set; }
    /// <summary>
    /// 授權中心收款銀行
    /// </summary>
    public string? AgentBankName { get; set; }
    /// <summary>
    /// 授權中心收款帳號
    /// </summary>
    public string? AgentBankAccount1 { get; set; }
    /// <summary>
    /// 授權中心收款分行
    /// </summary>
    public string? AgentBankAccountBr { get; set; }
    /// <summary>
    /// 授權中心收款戶名
    /// </summary>
    public string? AgentBankAccount2 { get; set; }
    /// <summary>
    /// 授權中心申請日期
    /// </summary>
    public DateTime? ApplyDate { get; set; }
    /// <summary>
    /// 授權中心到期日期
    /// </summary>
    public DateTime? ExpireDate { get; set; }
    /// <summary>
    /// 授權中心備註
    /// </summary>
    public string? AgentNote { get; set; }
    /// <summary>
    /// 授權中心狀態 pending,approved,rejected
    /// </summary>
    public string? Status { get; set; }
    /// <summary>
    /// 建檔人員
    /// </summary>
    public string CreateUser { get; set; }
    /// <summary>
    /// 建檔日期
    /// </summary>
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// 修改人員
    /// </summary>
    public string? UpdateUser { get; set; }
    /// <summary>
    /// 修改日期
    /// </summary>
    public DateTime? UpdateTime { get; set; }
    /// <summary>
    /// 刪除狀態
    /// </summary>
    public bool IsDeleted { get; set; }
}
