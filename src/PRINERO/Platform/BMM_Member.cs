/*
 * Holds one member's identity, login fields, school link, student details, contact and address
 * data, consent flags and audit fields as plain auto-properties with no logic. Apart from the key,
 * number, TalentSearchOptIn, CreateTime and IsDeleted, every field is nullable, so a partly filled
 * row can still be stored.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class BMM_Member
    {
        public Guid MemberId { get; set; }
        public int MemberNo { get; set; }
        /// <summary>帳號（同 MemberUid 身份證字號）</summary>
        public string? MemberAccount { get; set; }
        /// <summary>密碼 hash（App 登入用）</summary>
        public string? PasswordHash { get; set; }
        /// <summary>姓名</summary>
        public string? MemberName { get; set; }
        /// <summary>身份證字號（檢查用）</summary>
        public string? MemberUid { get; set; }
        /// <summary>生日（檢查用）</summary>
        public DateTime? BirthDate { get; set; }

        // ── 各系統共用欄位 ──
        /// <summary>性別：0=女 1=男</summary>
        public string? MemberSex { get; set; }
        /// <summary>其他證件（第 S 欄）</summary>
        public string? MemberIdentity { get; set; }
        public int? NationalityId { get; set; }

        // ── 學校 ──
        public Guid? SchoolId { get; set; }
        /// <summary>學校原始名稱（匯入時對位用，不顯示）</summary>
        public string? SchoolName { get; set; }
        /// <summary>學校顯示名稱（Select 出來的，轉為字串）</summary>
        public string? SchoolGroupId { get; set; }
        public string? StudentStatus { get; set; }  // 1=在學 2=已卒業 -1=其他

        // ── 学生（student 專有）──
        public string? Grade { get; set; }
        public string? ClassName { get; set; }       // csClass
        public string? Teacher { get; set; }
        public string? SeatNo { get; set; }          // 班級座號（學生成績）

        // ── 聯絡資料 ──
        public string? HomePhone { get; set; }       // msHometel
        public string? CellPhone { get; set; }       // msMobile
        public string? EmergencyContact { get; set; } // msEmcPeo（學生專有）
        public string? EmergencyPhone { get; set; }   // msEmc（學生專有）
        public string? Email { get; set; }
        // ── 地址 ──
        public string? City { get; set; }            // msCity（縣市全名）
        public string? Canton { get; set; }          // msConton（鄉鎮全名）
        public string? Zip { get; set; }
        public string? Address { get; set; }         // msAddress（顯示地址）
        public string? JoinReason { get; set; }

        // ── 同意书 / e-Paper（Member 專有）──
        public string? EPaperOptIn { get; set; } = "Y";
        public DateTime? AgreementDate { get; set; }
        /// <summary>
        /// TalentSearchOptIn is a plain bool, so it defaults to false, the opposite of the e-paper
        /// default.
        /// </summary>
        public bool TalentSearchOptIn { get; set; }

        public string? CreateUser { get; set; }
        public DateTime CreateTime { get; set; }
        public string? UpdateUser { get; set; }
        public DateTime? UpdateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
}
