#nullable disable
namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// #nullable disable applies, so reference properties may be null without warnings.
    /// AspNetUserId is a logical link only, with no navigation. IsDeleted marks soft deletion, so
    /// queries must exclude deleted rows themselves.
    /// </summary>
    public class SMM_Administrator
    {
        /// <summary>
        /// 管理員ID (主鍵)
        /// </summary>
        public Guid AdminId { get; set; }
        
        /// <summary>
        /// 管理員編號
        /// </summary>
        public string AdminCode { get; set; }
        
        /// <summary>
        /// 關聯 AspNetUsers.Id (邏輯關聯，WFM單向查詢)
        /// </summary>
        public string AspNetUserId { get; set; }
        
        /// <summary>
        /// 管理員姓名
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 系統角色 (存 SuperAdmin / Admin) - 向下相容舊邏輯
        /// </summary>
        public string Role { get; set; }
        
        /// <summary>
        /// 帳號狀態 (True: 啟用 / False: 停用)
        /// </summary>
        public bool IsActive { get; set; }
        
        /// <summary>
        /// 最後登入時間
        /// </summary>
        public DateTime? LastLoginTime { get; set; }
        
        /// <summary>
        /// CreateTime is non-nullable and reads DateTime.MinValue if never assigned; UpdateTime is
        /// nullable.
        /// </summary>
        public string CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        
        /// <summary>
        /// 軟刪除
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
