/*
 * Records one registration for a preparation: member link with name, id-number and school
 * snapshots, exam type, area and number, channel, sign and pay dates, fee, pay and low-income
 * statuses, and audit fields.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class BMM_Sign
    {
        public Guid SignId { get; set; }
        public int SignNo { get; set; }

        // 所屬考試
        public Guid PreparationId { get; set; }

        // 報名者
        public Guid? MemberId { get; set; }
        public string? MemberName { get; set; }    // 快照
        public string? MemberUid { get; set; }     // 快照：身分證號碼
        public string? SchoolName { get; set; }    // 快照：就讀學校

        // 報考資訊
        public string? ExamType { get; set; }      // A/B/C/S
        public string? ExamArea { get; set; }      // 北北基桃 / 中彰投 / 新竹苗栗 / 雲嘉南 / 高屏澎 / 宜花東外島
        public string? ExamNo { get; set; }        // 准考證號碼

        // 代理機構
        public string? AgentUnit { get; set; }
        /// <summary>
        /// SignChannel, PayStatus and LowIncomeStatus start as "self", "N" and "-1" and are free
        /// strings with no checks here.
        /// </summary>
        public string SignChannel { get; set; } = "self";  // self/agent/import/admin

        // 時間
        public DateTime SignDate { get; set; }
        public DateTime? PayDate { get; set; }
        public string? PayMethod { get; set; }

        // 繳費與狀態
        public int ExamFee { get; set; }
        public string PayStatus { get; set; } = "N";       // N/Y/R/U
        public string LowIncomeStatus { get; set; } = "-1"; // -1=無需審核 0=待審核 1=通過 2=駁回
        public bool IsCombo { get; set; }
        public string? Note { get; set; }

        public string? CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string? UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
