/*
 * Holds one group registration row tied to a preparation by PreparationId, with optional center
 * and school links, contact details, import metadata, paid and total tallies, and audit fields. It
 * is a plain property bag with no logic, so nothing keeps the counts and amounts consistent with
 * each other.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class BMM_Group
    {
        public Guid GroupId { get; set; }
        public int GroupNo { get; set; }

        // 考試關係
        public Guid PreparationId { get; set; }
        /// <summary>
        /// Center and school links are nullable Guids with name strings kept beside them, so a name
        /// can be stored without an id.
        /// </summary>
        public Guid? AuthorizationCenterId { get; set; }
        public string? AuthorizationCenterName { get; set; }

        // 學校
        public Guid? SchoolId { get; set; }
        public string? SchoolName { get; set; }

        // 代理人與聯絡
        public string? AgentName { get; set; }
        public string? AgentSerial { get; set; }
        public string? ContactPerson { get; set; }
        public string? ContactPhone { get; set; }
        public string? ContactEmail { get; set; }

        // 考試地區（team code，如 R-D）
        public string GroupType { get; set; } = "0";
        public string? ExamArea { get; set; }
        public string? ExamAreaName { get; set; }
        /// <summary>
        /// Status and GroupType are free strings that start as "draft" and "0" on a new instance;
        /// nothing here limits them to other values.
        /// </summary>
        public string Status { get; set; } = "draft";

        // ── 統計 ─────────────────────────────────────────────
        public int TotalCount { get; set; }    // 團體名單總人數
        /// <summary>
        /// Counts and amounts are ints that start at 0; no code here checks that PaidCount stays at
        /// or under TotalCount.
        /// </summary>
        public int PaidCount { get; set; }     // 已繳費人數
        public int TotalAmount { get; set; }   // 代繳總金額
        public int PaidAmount { get; set; }    // 已繳費金額
        // ─────────────────────────────────────────────────────

        public string? ImportFileName { get; set; }
        public DateTime? ImportedAt { get; set; }
        public string? Note { get; set; }

        public string? CreateUser { get; set; }
        /// <summary>
        /// CreateTime is non-nullable, so an unset value reads as DateTime.MinValue, while
        /// UpdateTime stays null until assigned.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public string? UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
