/*
 * One line of an APS_AP document, linked by APId and the required AP reference. It holds item,
 * quantity, rate, tax and amount figures, optional SDoc and SDetailId references, and department,
 * project and account text.
 */
using System;

namespace QuavoNix.PRINERO.Platform
{
    public partial class APS_APDetail
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Holds the parent header's Id; AP is the matching reference.
        /// </summary>
        public Guid APId { get; set; }

        public Guid? ItemId { get; set; }

        /// <summary>
        /// Required even though ItemId is optional, so a line always has item number text.
        /// </summary>
        public string ItemNo { get; set; } = null!;

        public string? ItemName { get; set; }
        public decimal Qty { get; set; }
        /// <summary>
        /// The line carries its own DocRate beside the header's.
        /// </summary>
        public decimal DocRate { get; set; }
        public string? VatCode { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Amt { get; set; }
        public decimal AmtMC { get; set; }
        public decimal TaxAmt { get; set; }
        public decimal TaxAmtMC { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal TotalAmtMC { get; set; }
        public int? SDocId { get; set; }
        public Guid? SDetailId { get; set; }
        public string? SDocType { get; set; }
        public string? SDocNo { get; set; }
        public int? SLineId { get; set; }
        public string? RefNo { get; set; }
        public string? DeptNo { get; set; }
        public string? ProjectNo { get; set; }
        public string? AcctCode { get; set; }
        public string? Notes { get; set; }
        public string? CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string? ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// The null! initialiser only silences nullable warnings; the property stays null until it
        /// is set or loaded.
        /// </summary>
        public virtual APS_AP AP { get; set; } = null!;
    }
}
