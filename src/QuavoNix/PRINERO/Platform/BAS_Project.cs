/*
 * Holds one project for a company, with a ProjectNo and name beside the Guid Id, notes, an enabled
 * flag, audit fields and a collection of related APS_AP items.
 */
using System;
using System.Collections.Generic;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_Project
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public string ProjectNo { get; set; } = null!;

    public string ProjectName { get; set; } = null!;

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }

    /// <summary>
    /// This starts as an empty list, so code can add to it on a new instance without a null check;
    /// virtual lets a derived proxy override it.
    /// </summary>
    public virtual ICollection<APS_AP> APS_AP { get; set; } = new List<APS_AP>();
}
