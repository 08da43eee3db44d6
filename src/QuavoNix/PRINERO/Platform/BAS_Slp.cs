/*
 * Holds one BAS_Slp record per company: an int SlpId and a name, an optional EmployeeId, Cate and
 * WHCode, notes, an enabled flag, audit fields and related BAS_BP items.
 */
using System;
using System.Collections.Generic;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_Slp
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public int SlpId { get; set; }

    public string SlpName { get; set; } = null!;

    public Guid? EmployeeId { get; set; }

    public int? Cate { get; set; }

    /// <summary>
    /// This is a plain code string, not a navigation; nothing in this class ties it to a BAS_WH
    /// row.
    /// </summary>
    public string? WHCode { get; set; }

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }

    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
}
