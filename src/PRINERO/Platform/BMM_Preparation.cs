/*
 * Describes one exam preparation: its type, fee and printing parameters with string-coded
 * defaults, linked center, dates and times, per-level amounts, fee and split figures, seating
 * layout, memo fields and a status, plus audit fields. Other records here point at it through a
 * Guid PreparationId. The class has no logic, so defaults apply at construction and any later
 * assignment replaces them.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class BMM_Preparation
    {
        public Guid PreparationId { get; set; }
        public int PreparationNo { get; set; }
        /// <summary>
        /// Type is non-nullable but initialised with null!, which only silences the compiler
        /// warning; a new instance still holds null until assigned.
        /// </summary>
        public string Type { get; set; } = null!;        // A、B、S

        // 報名費參數（prgPreparation）
        public string AreaRegion  { get; set; } = "Z";   // 預設預估地區值（Z..報名者本人選擇）
        public string Brands      { get; set; } = "C";
        /// <summary>
        /// CWTRate is an int defaulting to 20, so it holds whole numbers only and no range is
        /// enforced.
        /// </summary>
        public int    CWTRate     { get; set; } = 20;    // 抽佣百分比
        public string Kind        { get; set; } = "S";
        public string Deduct      { get; set; } = "2";
        public string ReceiptType { get; set; } = "1";
        public string PayTime     { get; set; } = "1";
        public string CardExamType { get; set; } = "0";
        public string PiyueType   { get; set; } = "0";
        public string CertFlag    { get; set; } = "1";
        public string ECertFlag   { get; set; } = "0";
        public string ExamTicket  { get; set; } = "1";
        public string SeatingChart { get; set; } = "0";
        public string SeatingSeq  { get; set; } = "0";
        public string ExceptionalFlag { get; set; } = "0";
        public string SignSource  { get; set; } = "1";

        // 關聯承辨單位
        public Guid? AuthorizationCenterId { get; set; }
        public string? AuthorizationCenterName { get; set; }

        // 日期
        public DateTime? ExamSDate { get; set; }
        public DateTime? ExamEDate { get; set; }
        public DateTime? AuxiliaryDate { get; set; }    // 補考日

        // 時間（語文能力、語文知識）
        public string? TestTimeLanguage { get; set; }
        public string? TestTimeWriting { get; set; }
        public string? TestTimeListening { get; set; }
        public string? AuxiliaryTime { get; set; }
        public string? ExamTitle { get; set; }

        // 金額與人數
        public int AmountA { get; set; }   // 國小數量
        public int AmountB { get; set; }   // 普通數量
        public int AmountC { get; set; }   // 中級數量
        public int AmountE { get; set; }   // 高級數量
        public int AmountF { get; set; }   // 一級數量
        public int AmountG { get; set; }   // 二級數量
        public int SignMoney   { get; set; }   // 報名費（元）
        public int LCTRate     { get; set; }   // LCT 分數百分比

        // 廠商代收拆帳
        public int PayMoney    { get; set; }   // 代繳人數
        public int IncomeMoney { get; set; }   // 代繳後收入金額

        // 座位排法
        public int? SeatingCol   { get; set; }
        public int? SeatingRow   { get; set; }
        public int? SeatingSpace { get; set; }
        public string? SeatingRoom { get; set; }

        // 其他
        public string? LineAt     { get; set; }
        public string? ListMemo   { get; set; }
        /// <summary>
        /// ReportType defaults to the comma-separated string "0,2", holding several codes in one
        /// field.
        /// </summary>
        public string? ReportType { get; set; } = "0,2";  // 考生報名回條（0=個人,2=團體,1=承辦）
        public string? SignFile   { get; set; }           // 委任書檔名
        /// <summary>
        /// Status is a plain string defaulting to "draft"; nothing here restricts it to the listed
        /// values.
        /// </summary>
        public string Status      { get; set; } = "draft";  // draft/signing/importing/arranging/ready/Signing/Received/Importing/Arranging/Ready/Complete/Anomaly

        public string? CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string? UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
