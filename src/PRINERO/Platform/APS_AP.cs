/*
 * Data class for a document header, holding identifying fields, dates, currency, tax and amount
 * columns, and approval, invalidation and audit fields. Virtual reference properties sit beside
 * their Guid ids for terms, project, both currencies and VAT. Detail rows hang off the
 * APS_APDetail collection, and each row points back through APId and AP. Amounts come in plain and
 * MC forms, grouped as base, Dep, Acc and Bal figures.
 */
using System;
using System.Collections.Generic;

namespace QuavoNix.PRINERO.Platform
{
    public partial class APS_AP
    {
        public Guid Id { get; set; }
        public string? CompNo { get; set; }
        public int DocId { get; set; }
        public string DocType { get; set; } = null!;
        public string DocNo { get; set; } = null!;
        /// <summary>
        /// Declared nullable even though DocCurrId is a required Guid.
        /// </summary>
        public virtual BAS_Currency? DocCurr { get; set; }
        public int DocStatus { get; set; }
        public int FormType { get; set; }
        public DateTime DocDate { get; set; }
        public Guid? TermsId { get; set; }
       public DateTime DocDueDate { get; set; }
        public DateTime? CashDueDate { get; set; }
        public string? BPNo { get; set; }
        public string? BPName { get; set; }
        public string? RefNo { get; set; }

        public virtual BAS_Terms? Terms { get; set; }
        public virtual BAS_Project? Project { get; set; }
        public virtual BAS_Currency? MainCurr { get; set; }
        public virtual BAS_VAT? Vat { get; set; }
        public Guid? SlpId { get; set; }
        public Guid? DeptId { get; set; }
        public Guid? ProjectId { get; set; }
        /// <summary>
        /// DocCurrId and MainCurrId are the only non-nullable foreign ids here, so every header
        /// carries both currency ids.
        /// </summary>
        public Guid DocCurrId { get; set; }
        public Guid MainCurrId { get; set; }
        public decimal DocRate { get; set; }
        public Guid? VatId { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Amt { get; set; }
        public decimal AmtMC { get; set; }
        public decimal TaxAmt { get; set; }
        public decimal TaxAmtMC { get; set; }
        public decimal TotalAmt { get; set; }
        public decimal TotalAmtMC { get; set; }
        public decimal DepAmt { get; set; }
        public decimal DepAmtMC { get; set; }
        public decimal DepTaxAmt { get; set; }
        public decimal DepTaxAmtMC { get; set; }
        public decimal DepTotalAmt { get; set; }
        public decimal DepTotalAmtMC { get; set; }
        public decimal AccAmt { get; set; }
        public decimal AccAmtMC { get; set; }
        public decimal AccTaxAmt { get; set; }
        public decimal AccTaxAmtMC { get; set; }
        public decimal AccTotalAmt { get; set; }
        public decimal AccTotalAmtMC { get; set; }
        /// <summary>
        /// The Bal group has only total figures, with no separate amount or tax column.
        /// </summary>
        public decimal BalTotalAmt { get; set; }
        public decimal BalTotalAmtMC { get; set; }
        /// <summary>
        /// The SDoc fields hold another document's id, type and number, and all three are nullable.
        /// </summary>
        public int? SDocId { get; set; }
        public string? SDocType { get; set; }
        public string? SDocNo { get; set; }
        public string? ApprovedUser { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string? InvalidUser { get; set; }
        public DateTime? InvalidDate { get; set; }
        public string? AcctCode { get; set; }
        public string? TaxAcctCode { get; set; }
        public string? VoucherNo { get; set; }

        public string? Notes { get; set; }
        public string? CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
        public string? ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }

        /// <summary>
        /// Initialised empty, so lines can be added to a new header without a null check.
        /// </summary>
        public virtual  ICollection<APS_APDetail> APS_APDetail { get; set; } = new List<APS_APDetail>();

    }
}
