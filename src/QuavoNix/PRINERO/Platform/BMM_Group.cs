/*
 * Holds one group under a BMM_Preparation, optionally tied to an authorization center and a
 * school, with contacts, exam area, total and paid counts and amounts, import details, Status and
 * soft-delete audit fields.
 */
using System;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BMM_Group
{
    public Guid GroupId { get; set; }

    public int GroupNo { get; set; }

    /// <summary>
    /// This is non-nullable, matching the required Preparation navigation, so a group always
    /// carries a preparation id.
    /// </summary>
    public Guid PreparationId { get; set; }

    public string GroupType { get; set; } = null!;

    public Guid? AuthorizationCenterId { get; set; }

    /// <summary>
    /// The name is kept as its own string beside AuthorizationCenterId, as SchoolName is beside
    /// SchoolId, so it can drift from the linked entity's current name.
    /// </summary>
    public string? AuthorizationCenterName { get; set; }

    public Guid? SchoolId { get; set; }

    public string? SchoolName { get; set; }

    public string? AgentName { get; set; }

    public string? AgentSerial { get; set; }

    public string? ContactPerson { get; set; }

    public string? ContactPhone { get; set; }

    public string? ContactEmail { get; set; }

    public string? ExamArea { get; set; }

    public string? ExamAreaName { get; set; }

    public int TotalCount { get; set; }

    /// <summary>
    /// Paid and total values are independent ints; nothing here keeps PaidCount within TotalCount.
    /// </summary>
    public int PaidCount { get; set; }

    public int TotalAmount { get; set; }

    public int PaidAmount { get; set; }

    public string? ImportFileName { get; set; }

    public DateTime? ImportedAt { get; set; }

    public string Status { get; set; } = null!;

    public string? Note { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool IsDeleted { get; set; }

    public virtual BMM_AuthorizationCenter? AuthorizationCenter { get; set; }

    public virtual BMM_Preparation Preparation { get; set; } = null!;

    public virtual BMM_MemberSchool? School { get; set; }
}
