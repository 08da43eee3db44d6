/*
 * Holds one seating-arrangement header for a preparation, with year, candidate and room counts, a
 * status string starting at "pending", a note and audit fields.
 */
namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 座位排法主檔（對對應舊 ppReceive）
    /// 狀態：pending=待設定、processing=安排中、confirmed=已確認
    /// </summary>
    public class BMM_SeatArrangement
    {
        public Guid SeatArrangementId { get; set; }
        public int SeatArrangementNo { get; set; }

        public Guid PreparationId          { get; set; }
        public string? PreparationTitle   { get; set; }

        public int Year { get; set; }
        /// <summary>
        /// The counts are ints starting at 0 and are stored values; this class does not compute
        /// them from other records.
        /// </summary>
        public int CandidateCount { get; set; }
        public int RoomCount { get; set; }

        public string Status { get; set; } = "pending";
        public string? Note { get; set; }

        public string? CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string? UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
