/*
 * Holds one BAS_WH record per company: WHCode and WHName, notes, enabled and CanDelete flags,
 * audit fields, and navigation collections to the order, request, stock, in/out, inventory,
 * opening and transfer rows linked to it.
 */
using System;
using System.Collections.Generic;
using QuavoNix.PRINERO.Platform;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BAS_WH
{
    public Guid Id { get; set; }

    public string CompNo { get; set; } = null!;

    public string WHCode { get; set; } = null!;

    public string WHName { get; set; } = null!;

    public string? Notes { get; set; }

    public bool Enabled { get; set; }

    /// <summary>
    /// This is stored as data only; nothing here checks it before a delete.
    /// </summary>
    public bool CanDelete { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateDate { get; set; }

    public string ModifyUser { get; set; } = null!;

    public DateTime ModifyDate { get; set; }

    public virtual ICollection<BAS_BP> BAS_BP { get; set; } = new List<BAS_BP>();

    public virtual ICollection<PUS_OrderDetail> PUS_OrderDetail { get; set; } = new List<PUS_OrderDetail>();

    public virtual ICollection<PUS_RequestDetail> PUS_RequestDetail { get; set; } = new List<PUS_RequestDetail>();

    public virtual ICollection<PUS_StockDetail> PUS_StockDetail { get; set; } = new List<PUS_StockDetail>();

    public virtual ICollection<SMS_InStockDetail> SMS_InStockDetail { get; set; } = new List<SMS_InStockDetail>();

    public virtual ICollection<SMS_InventoryDetail> SMS_InventoryDetail { get; set; } = new List<SMS_InventoryDetail>();

    public virtual ICollection<SMS_Opening> SMS_Opening { get; set; } = new List<SMS_Opening>();

    public virtual ICollection<SMS_OutStockDetail> SMS_OutStockDetail { get; set; } = new List<SMS_OutStockDetail>();

    /// <summary>
    /// This and the next property both hold SMS_StockTransferDetail and differ only by the FWH and
    /// WH suffixes, so each must map to its own relationship; mixing them up would attach transfer
    /// rows to the wrong collection.
    /// </summary>
    public virtual ICollection<SMS_StockTransferDetail> SMS_StockTransferDetailFWH { get; set; } = new List<SMS_StockTransferDetail>();

    public virtual ICollection<SMS_StockTransferDetail> SMS_StockTransferDetailWH { get; set; } = new List<SMS_StockTransferDetail>();
}
