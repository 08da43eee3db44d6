/*
 * One payment line of an APS_Receipt, tied by ReceiptId, recording the pay code, rate and amounts,
 * optional CheckNo, dates and bank fields, and audit fields.
 */
using System;

namespace QuavoNix.PRINERO.Platform
{
    public partial class APS_ReceiptDetail
    {
        public Guid Id { get; set; }
        public Guid ReceiptId { get; set; }
        /// <summary>
        /// PayCode is the only required string on the line.
        /// </summary>
        public string PayCode { get; set; } = null!;
        public decimal DocRate { get; set; }
        public decimal Amt { get; set; }
        public decimal AmtMC { get; set; }
        public string? CheckNo { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? CashDate { get; set; }
        public string? PayBankNo { get; set; }
        public string? PayBankName { get; set; }
        public string? PayBankAccount { get; set; }
        public string? AcctCode { get; set; }
        public string? Notes { get; set; }
        public string? CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string? ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// Declared nullable here, whereas APS_APDetail declares its header reference as required.
        /// </summary>
        public virtual APS_Receipt? Receipt { get; set; }
    }
}
