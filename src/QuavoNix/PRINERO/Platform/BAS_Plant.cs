/*
 * Holds one plant record for a company: code, name, notes, an enabled flag and audit fields, with
 * no links to other entities.
 */
using System;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_Plant
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    /// <summary>
    /// The null! initializer only silences nullable warnings; a new instance still holds null here
    /// until a value is set.
    /// </summary>
    public string PlantCode { get; set; } = null!;

    public string PlantName { get; set; } = null!;

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }
}
