/*
 * Data class for a BP master record, holding names, identification, contact and address fields,
 * billing, VAT and invoice settings, bank fields and audit columns. Optional Guid ids sit beside
 * their virtual references for group, zone, Shp, Slp, terms, VAT and WH, and the required CurrId
 * sits beside Curr. Related BAS_BPGB rows are kept in a collection that links back through BPId.
 */
using System;
using System.Collections.Generic;


namespace QuavoNix.PRINERO.Platform
{
    public partial class BAS_BP
    {
        public Guid Id { get; set; }
        public string? CompNo { get; set; }
        /// <summary>
        /// BPNo and BPName are the only required strings; null! only silences nullable warnings.
        /// </summary>
        public string BPNo { get; set; } = null!;
        public string BPName { get; set; } = null!;
        public string? BPForeignName { get; set; }
        public string? BPShortName { get; set; }
        public string? Manager { get; set; }
        public int? BPType { get; set; }
        public int? BPIDType { get; set; }
        public string? BPID { get; set; }
        public Guid? GroupId { get; set; }
        public Guid? ZoneId { get; set; }
        public Guid? ShpId { get; set; }
        public string? PayBPNo { get; set; }
        public Guid? SlpId { get; set; }
        public string? Contacter { get; set; }
        public string? Tel1 { get; set; }
        public string? Tel2 { get; set; }
        public string? Fax { get; set; }
        public string? Email { get; set; }
        public string? WebSite { get; set; }
        public string? ZipCode { get; set; }
        public string? Address { get; set; }
        public string? BillZipCode { get; set; }
        public string? BillAddr { get; set; }
        public string? DeliZipCode { get; set; }
        public string? DeliAddr { get; set; }
        public int? AmtPrintType { get; set; }
        /// <summary>
        /// CurrId is the one required foreign id here, though its Curr reference is declared
        /// nullable.
        /// </summary>
        public Guid CurrId { get; set; }
        public int? BillType { get; set; }
        public short? BillCloseDay { get; set; }
        public Guid? TermsId { get; set; }
        public Guid? VatId { get; set; }
        public int? VatType { get; set; }
        public int? InvoType { get; set; }
        public int? InvoFormat { get; set; }
        public int? InvoTaxType { get; set; }
        public string? BillNotes { get; set; }
        public string? AcctNoDebPay { get; set; }
        public string? AcctNoAdvPay { get; set; }
        public string? BankNo { get; set; }
        public string? BankAccountTitle { get; set; }
        public string? BankAccount { get; set; }
        public Guid? WHId { get; set; }
        /// <summary>
        /// UserId is a string, unlike the Guid ids around it.
        /// </summary>
        public string? UserId { get; set; }
        public string? Notes { get; set; }
        public bool Enabled { get; set; }
        public string? CreateUser { get; set; }
        /// <summary>
        /// CreateDate and ModifyDate are non-nullable, so they hold DateTime.MinValue if never set.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string? ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }

        public virtual BAS_Currency? Curr { get; set; }
        public virtual BAS_BPGroup? Group { get; set; }
        public virtual BAS_Shp? Shp { get; set; }
        public virtual BAS_Slp? Slp { get; set; }
        public virtual BAS_Terms? Terms { get; set; }
        public virtual BAS_VAT? Vat { get; set; }
        public virtual BAS_WH? WH { get; set; }
        public virtual BAS_BPZone? Zone { get; set; }
        /// <summary>
        /// Starts empty; each BAS_BPGB row links back through BPId and BP.
        /// </summary>
        public virtual ICollection<BAS_BPGB> BAS_BPGB { get; set; } = new List<BAS_BPGB>();
    }
}
