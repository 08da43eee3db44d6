/*
 * Holds one Unit string per company, with an enabled flag, notes and audit fields.
 */
using System;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_Unit
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public string Unit { get; set; } = null!;

    /// <summary>
    /// Unlike the other BAS_ entities here, Enabled, CreateDate and ModifyDate are nullable, so
    /// readers must handle null.
    /// </summary>
    public bool? Enabled { get; set; }

    public string? Notes { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime? CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime? ModifyDate { get; set; }
}
