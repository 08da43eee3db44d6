/*
 * Holds one payment method for a company, scoped by CompNo, with a numeric PayType, a required
 * code, an optional name and sort key, enabled and system flags, and audit fields.
 */
using System;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_PayWay
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public int PayType { get; set; }

    public string PayCode { get; set; } = null!;

    public string? PayName { get; set; }

    /// <summary>
    /// This is a string, so sorting by it is textual: "10" comes before "9".
    /// </summary>
    public string? SortNo { get; set; }

    /// <summary>
    /// 财务科目代码
    /// </summary>
    public string? AcctCode { get; set; }

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    public bool IsSys { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }
}
