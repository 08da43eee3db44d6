/*
 * Holds one BAS_Shp record per company: an int ShpId and a name beside the Guid Id, notes, an
 * enabled flag, audit fields and related BAS_BP items.
 */
using System;
using System.Collections.Generic;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_Shp
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    /// <summary>
    /// This is an int number kept apart from the Guid Id, so the record carries two identifiers.
    /// </summary>
    public int ShpId { get; set; }

    public string ShpName { get; set; } = null!;

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }

    /// <summary>
    /// This is empty by default, so a new instance exposes an empty list rather than null.
    /// </summary>
    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();
}
