/*
 * Holds one terms record per company: code, name, TermsType, and the CalBase, NetType, NetMonths
 * and NetDays values that set how the terms are calculated, plus audit fields and linked APS_AP,
 * BAS_BP, PUS_Order and PUS_Stock rows.
 */
using System;
using System.Collections.Generic;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_Terms
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public string TermsCode { get; set; } = null!;

    public string TermsName { get; set; } = null!;

    public int TermsType { get; set; }

    /// <summary>
    /// 计算方式:0=發票日加,1=月結+結帳日
    /// </summary>
    public int CalBase { get; set; }

    /// <summary>
    ///日加：Day = 0
    ///月結：Month = 1
    /// </summary>
    public int NetType { get; set; }

    /// <summary>
    /// NetMonths and NetDays are plain ints with no range check, and CalBase and NetType are bare
    /// ints rather than enums, so any value, including zero or a negative, is stored unchanged and
    /// left to the code that applies it.
    /// </summary>
    public int NetMonths { get; set; }

    public int NetDays { get; set; }

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }

    /// <summary>
    /// Each of the four collections starts empty, so a fresh instance never exposes null navigation
    /// lists.
    /// </summary>
    public virtual ICollection<APS_AP> APS_AP { get; set; } = new List<APS_AP>();

    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();

    public virtual ICollection<PUS_Order> PUS_Order { get; set; } = new List<PUS_Order>();

    public virtual ICollection<PUS_Stock> PUS_Stock { get; set; } = new List<PUS_Stock>();
}
