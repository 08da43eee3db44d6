/*
 * Data class for a receipt document header with its APS_ReceiptDetail rows. Unlike APS_AP, it
 * keeps currencies, department and project as plain strings and SlpId as a nullable short. Its
 * only navigation is the detail collection. Amounts come in plain and MC pairs, covering fee,
 * discount, base, balance and over figures.
 */
using System;
using System.Collections.Generic;

namespace QuavoNix.PRINERO.Platform
{
    public partial class APS_Receipt
    {
        public Guid Id { get; set; } = default!;
        /// <summary>
        /// CompNo, DocCurr and MainCurr are non-nullable strings with no initialiser, so they are
        /// null on a new instance until set.
        /// </summary>
        public string CompNo { get; set; } 
        public int DocId { get; set; } 
        public string DocType { get; set; } = null!;
        public string DocNo { get; set; } = null!;
        public int DocStatus { get; set; }
        public int FormType { get; set; }
        public DateTime DocDate { get; set; }
        public string? BPNo { get; set; }
        public string? BPName { get; set; }
        public short? SlpId { get; set; }
        public string? DeptNo { get; set; }
        public string? ProjectNo { get; set; }
        public string DocCurr { get; set; } 
        public string MainCurr { get; set; }
        public decimal DocRate { get; set; }
        public decimal FeeAmt { get; set; }
        public decimal FeeAmtMC { get; set; }
        public decimal DiscAmt { get; set; }
        public decimal DiscAmtMC { get; set; }
        public decimal Amt { get; set; }
        public decimal AmtMC { get; set; }
        public decimal BalAmt { get; set; }
        public decimal BalAmtMC { get; set; }
        /// <summary>
        /// DiffAmtMC has no plain counterpart, unlike the other amount pairs.
        /// </summary>
        public decimal DiffAmtMC { get; set; }
        public decimal OverAmt { get; set; }
        public decimal OverAmtMC { get; set; }
        public string? ApprovedUser { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string? InvalidUser { get; set; }
        public DateTime? InvalidDate { get; set; }
        public string? VoucherNo { get; set; }
        public string? Notes { get; set; }
        public string? CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string? ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// Starts as an empty list; each detail row points back through ReceiptId and Receipt.
        /// </summary>
        public virtual ICollection<APS_ReceiptDetail> APS_ReceiptDetail { get; set; } = new List<APS_ReceiptDetail>();

    }
}
