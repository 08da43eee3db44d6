/*
 * Holds one sign record under a BMM_Preparation, optionally linked to a member, with copied name,
 * uid and school, exam details, channel and unit, sign and payment data, fee, flags and
 * soft-delete audit fields.
 */
using System;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BMM_Sign
{
    public Guid SignId { get; set; }

    public int SignNo { get; set; }

    public Guid PreparationId { get; set; }

    /// <summary>
    /// MemberId is optional while MemberName is required, so a row can name a person with no linked
    /// BMM_Member.
    /// </summary>
    public Guid? MemberId { get; set; }

    public string MemberName { get; set; } = null!;

    public string? MemberUid { get; set; }

    public string SchoolName { get; set; } = null!;

    public string ExamType { get; set; } = null!;

    public string ExamArea { get; set; } = null!;

    public string? ExamNo { get; set; }

    public string SignChannel { get; set; } = null!;

    public string AgentUnit { get; set; } = null!;

    public DateTime SignDate { get; set; }

    /// <summary>
    /// PayDate, PayMethod and PayStatus are set independently; nothing here ties a paid status to a
    /// PayDate.
    /// </summary>
    public DateTime? PayDate { get; set; }

    public string? PayMethod { get; set; }

    public string PayStatus { get; set; } = null!;

    public int ExamFee { get; set; }

    public string LowIncomeStatus { get; set; } = null!;

    public bool IsCombo { get; set; }

    public string? Note { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool IsDeleted { get; set; }

    public virtual BMM_Member? Member { get; set; }

    public virtual BMM_Preparation Preparation { get; set; } = null!;
}
