/*
 * Holds one school record with current and old names, a PubNPri value, a display name, address and
 * Edu* fields, audit fields with a soft-delete flag, and the BMM_Group and BMM_Member rows linked
 * to it.
 */
using System;
using System.Collections.Generic;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BMM_MemberSchool
{
    public Guid MemberSchoolId { get; set; }

    /// <summary>
    /// GroupId here is a string, while BMM_Group.GroupId is a Guid, so the two cannot be compared
    /// directly.
    /// </summary>
    public string GroupId { get; set; } = null!;

    public string SchoolName { get; set; } = null!;

    public string OldSchoolName { get; set; } = null!;

    public string PubNPri { get; set; } = null!;

    public string SchDisplay { get; set; } = null!;

    public string City { get; set; } = null!;

    public string Canton { get; set; } = null!;

    public string Zip { get; set; } = null!;

    public string Address { get; set; } = null!;

    public string EduTeamCode { get; set; } = null!;

    public string EduGroup { get; set; } = null!;

    public string EduCounty { get; set; } = null!;

    public string EduAddress { get; set; } = null!;

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool IsDeleted { get; set; }

    public virtual ICollection<BMM_Group> BMM_Group { get; set; } = new List<BMM_Group>();

    public virtual ICollection<BMM_Member> BMM_Member { get; set; } = new List<BMM_Member>();
}
