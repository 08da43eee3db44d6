/*
 * Holds one tax setting per company: code, name, a TaxType category, a decimal TaxRate, an account
 * code, enabled and CanDelete flags, audit fields, and linked APS_AP, BAS_BP, PUS_Order and
 * PUS_Stock rows.
 */
using System;
using System.Collections.Generic;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_VAT
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public string VatCode { get; set; } = null!;

    public string VatName { get; set; } = null!;

    /// <summary>
    /// 课税种别
    /// </summary>
    public int TaxType { get; set; }

    /// <summary>
    /// The decimal keeps the rate exact in arithmetic, but nothing here fixes its scale or range,
    /// so whether 5 or 0.05 means five percent depends on the code using it.
    /// </summary>
    public decimal TaxRate { get; set; }

    /// <summary>
    /// 财务科目代码
    /// </summary>
    public string? AcctCode { get; set; }

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    /// <summary>
    /// CanDelete is stored data only; this class does not block deletion by itself.
    /// </summary>
    public bool CanDelete { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }

    public virtual ICollection<APS_AP> APS_AP { get; set; } = new List<APS_AP>();

    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();

    public virtual ICollection<PUS_Order> PUS_Order { get; set; } = new List<PUS_Order>();

    public virtual ICollection<PUS_Stock> PUS_Stock { get; set; } = new List<PUS_Stock>();
}
