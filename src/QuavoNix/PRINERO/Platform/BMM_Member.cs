/*
 * Holds one member account with login fields, personal and student details, school and class data,
 * contact and address fields, opt-in settings, audit fields with a soft-delete flag, and the
 * member's BMM_Sign rows.
 */
using System;
using System.Collections.Generic;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BMM_Member
{
    public Guid MemberId { get; set; }

    /// <summary>
    /// This is an int number kept apart from the Guid MemberId.
    /// </summary>
    public int MemberNo { get; set; }

    public string MemberAccount { get; set; } = null!;

    public string PasswordHash { get; set; } = null!;

    public string MemberName { get; set; } = null!;

    public string? MemberSex { get; set; }

    public string? MemberUid { get; set; }

    public string MemberIdentity { get; set; } = null!;

    public int? NationalityId { get; set; }

    public DateOnly? BirthDate { get; set; }

    public string StudentStatus { get; set; } = null!;

    /// <summary>
    /// SchoolId and the School navigation are optional while SchoolName is required, so a member
    /// can name a school that has no BMM_MemberSchool row.
    /// </summary>
    public Guid? SchoolId { get; set; }

    public string SchoolName { get; set; } = null!;

    public string? SchoolGroupId { get; set; }

    public string? Grade { get; set; }

    public string? ClassName { get; set; }

    public string? Teacher { get; set; }

    public string? SeatNo { get; set; }

    public string HomePhone { get; set; } = null!;

    public string CellPhone { get; set; } = null!;

    public string? EmergencyContact { get; set; }

    public string? EmergencyPhone { get; set; }

    public string Email { get; set; } = null!;

    public string? City { get; set; }

    public string? Canton { get; set; }

    public string Zip { get; set; } = null!;

    public string Address { get; set; } = null!;

    public string JoinReason { get; set; } = null!;

    /// <summary>
    /// EPaperOptIn is a string while TalentSearchOptIn below is a bool, so the two opt-ins are read
    /// and set differently.
    /// </summary>
    public string EPaperOptIn { get; set; } = null!;

    public DateOnly? AgreementDate { get; set; }

    public bool TalentSearchOptIn { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool IsDeleted { get; set; }

    public virtual BMM_MemberSchool? School { get; set; }

    /// <summary>
    /// This starts empty, so a new member exposes an empty list rather than null.
    /// </summary>
    public virtual ICollection<BMM_Sign> BMM_Sign { get; set; } = new List<BMM_Sign>();
}
