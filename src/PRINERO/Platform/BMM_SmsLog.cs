/*
 * Logs one SMS message with an optional preparation link, category, recipient, phone and content,
 * plus created, scheduled and sent times and a delete flag.
 */
namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// SMS 發送記錄（對應舊系統 twsms）
    /// 狀態：pending=待發送、sent=已發送、failed=發送失敗
    /// </summary>
    public class BMM_SmsLog
    {
        public Guid SmsLogId { get; set; }
        public int SmsLogNo { get; set; }

        public Guid? PreparationId { get; set; }
        public string? PreparationTitle { get; set; }

        public string? Category { get; set; }
        public string? Recipient { get; set; }
        public string? Phone { get; set; }
        public string? Content { get; set; }

        // ── 時間 ──────────────────────────────────────
        public DateTime CreatedAt { get; set; }
        public DateTime? ScheduledAt { get; set; }
        public DateTime? SentAt { get; set; }

        // ── 刪除 ──────────────────────────────────────
        public bool IsDeleted { get; set; }
    }
}
