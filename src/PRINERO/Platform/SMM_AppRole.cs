#nullable disable
namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// #nullable disable applies. PermissionsJson is plain text, and this type does not check that
    /// it parses or matches the documented levels. IsActive and IsDeleted are separate flags, so
    /// lookups must check both.
    /// </summary>
    public class SMM_AppRole
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public Guid RoleId { get; set; }
        
        /// <summary>
        /// 角色名稱 (僅供顯示用，如：一般行政人員、營養師)
        /// </summary>
        public string RoleName { get; set; }
        
        /// <summary>
        /// 角色描述
        /// </summary>
        public string RoleDescription { get; set; }
        
        /// <summary>
        /// 是否啟用
        /// </summary>
        public bool IsActive { get; set; }
        
        /// <summary>
        /// 權限矩陣 JSON
        /// 格式: { "評鑑任務管理": ["inherit", "read", "write", "read_write"], "團隊與考核管理": ["inherit", "smsNotify"], "單位與信箱設定": ["inherit", "unitEdit", "reminderEdit"] }
        /// 【權限等級定義】
        /// - inherit: 繼承群落預設權限
        /// - read: 僅查看 (GET)
        /// - write: 新增/修改 (POST/PUT)
        /// - read_write: 查看與編輯
        /// - smsNotify: SMS提醒設定
        /// - unitEdit: 單位設定編輯
        /// - reminderEdit: 提醒設定編輯
        /// </summary>
        public string PermissionsJson { get; set; }
        
        /// <summary>
        /// CreateTime is non-nullable and defaults to DateTime.MinValue; UpdateTime stays nullable.
        /// </summary>
        public string CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
