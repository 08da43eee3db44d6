/*
 * Holds school details attached to a member: names, public/private and display codes, school
 * address and education-bureau codes, plus audit fields. Apart from the key, audit times and
 * delete flag, all fields are nullable strings with no logic.
 */
namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// 附在 Member 底下的學校資料
    /// 對應到舊系統 JoSchool_FrontEnd（msSchool 後續儲存的完整學校資訊）
    /// </summary>
    public class BMM_MemberSchool
    {
        public Guid MemberSchoolId { get; set; }

        // ── 關聯 ──
        public string? GroupId { get; set; }
        public string? SchoolName { get; set; }

        // ── 學校類型 ──
        /// <summary>舊校名</summary>
        public string? OldSchoolName { get; set; }
        /// <summary>公立/私立：Y=私立，N=公立（gsSch1）</summary>
        public string? PubNPri { get; set; }
        /// <summary>館名顯示：Y=是，1=否（gsSch1）</summary>
        public string? SchDisplay { get; set; }

        // ── 學校地址 ──
        public string? City { get; set; }            // gsCity（縣市全名）
        public string? Canton { get; set; }           // gsConton（鄉鎮全名）
        public string? Zip { get; set; }
        public string? Address { get; set; }          // gsAddress

        // ── 教育局 ──
        public string? EduTeamCode { get; set; }      // gsEduArea（縣市碼，如 R-D）
        public string? EduGroup { get; set; }          // gsGroup（組別碼，如 HC）
        public string? EduCounty { get; set; }         // EduCounty
        public string? EduAddress { get; set; }        // edAddress

        public string? CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string? UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
