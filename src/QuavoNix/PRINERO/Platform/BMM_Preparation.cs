/*
 * Holds one exam preparation: type, area and brands, an optional authorization center with its
 * name, exam dates and times, six Amount fields, money and rate values, string flags for payment,
 * certificates, tickets and seating, seating sizes, Status, soft-delete audit fields, and its
 * groups and signs.
 */
using System;
using System.Collections.Generic;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BMM_Preparation
{
    public Guid PreparationId { get; set; }

    public int PreparationNo { get; set; }

    public string Type { get; set; } = null!;

    public string AreaRegion { get; set; } = null!;

    public string Brands { get; set; } = null!;

    /// <summary>
    /// The id and navigation are optional, yet AuthorizationCenterName is required, so a
    /// preparation can carry a center name without a linked center.
    /// </summary>
    public Guid? AuthorizationCenterId { get; set; }

    public string AuthorizationCenterName { get; set; } = null!;

    /// <summary>
    /// Start and end are separate nullable DateOnly values; nothing here checks that ExamEDate is
    /// not before ExamSDate.
    /// </summary>
    public DateOnly? ExamSDate { get; set; }

    public DateOnly? ExamEDate { get; set; }

    public DateOnly? AuxiliaryDate { get; set; }

    /// <summary>
    /// Test times are kept as strings, not TimeOnly, so their format is whatever the writer stores.
    /// </summary>
    public string TestTimeLanguage { get; set; } = null!;

    public string TestTimeWriting { get; set; } = null!;

    public string TestTimeListening { get; set; } = null!;

    public string AuxiliaryTime { get; set; } = null!;

    public string ExamTitle { get; set; } = null!;

    /// <summary>
    /// The Amount and money fields are int, so they hold whole numbers only.
    /// </summary>
    public int AmountA { get; set; }

    public int AmountB { get; set; }

    public int AmountC { get; set; }

    public int AmountE { get; set; }

    public int AmountF { get; set; }

    public int AmountG { get; set; }

    public int SignMoney { get; set; }

    public int CWTRate { get; set; }

    public int LCTRate { get; set; }

    public int PayMoney { get; set; }

    public int IncomeMoney { get; set; }

    public string Kind { get; set; } = null!;

    public string Deduct { get; set; } = null!;

    public string ReceiptType { get; set; } = null!;

    public string PayTime { get; set; } = null!;

    public string CardExamType { get; set; } = null!;

    public string PiyueType { get; set; } = null!;

    /// <summary>
    /// Flags such as CertFlag and ECertFlag are strings, not bools, so their accepted values are
    /// not fixed by this class.
    /// </summary>
    public string CertFlag { get; set; } = null!;

    public string ECertFlag { get; set; } = null!;

    public string ExamTicket { get; set; } = null!;

    public string SeatingChart { get; set; } = null!;

    public string SeatingSeq { get; set; } = null!;

    public string ExceptionalFlag { get; set; } = null!;

    public string SignSource { get; set; } = null!;

    /// <summary>
    /// SeatingCol, SeatingRow and SeatingSpace are nullable, so the seating layout may be unset,
    /// and code using them must handle null.
    /// </summary>
    public int? SeatingCol { get; set; }

    public int? SeatingRow { get; set; }

    public int? SeatingSpace { get; set; }

    public string SeatingRoom { get; set; } = null!;

    public string LineAt { get; set; } = null!;

    public string ReportType { get; set; } = null!;

    public string? ListMemo { get; set; }

    public string? SignFile { get; set; }

    public string Status { get; set; } = null!;

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool IsDeleted { get; set; }

    public virtual BMM_AuthorizationCenter? AuthorizationCenter { get; set; }

    public virtual ICollection<BMM_Group> BMM_Group { get; set; } = new List<BMM_Group>();

    public virtual ICollection<BMM_Sign> BMM_Sign { get; set; } = new List<BMM_Sign>();
}
