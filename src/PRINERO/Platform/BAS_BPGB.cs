/*
 * Person record belonging to one BAS_BP through BPId and the required BP reference, with name, Sex
 * code, phone, email, department, job title, notes, an Enabled flag and audit fields.
 */
using System;

namespace QuavoNix.PRINERO.Platform
{
    public partial class BAS_BPGB
    {
        public Guid Id { get; set; }

        public Guid BPId { get; set; }

        public string? Name { get; set; }

        public int? Sex { get; set; }

        public string? Tel { get; set; }

        public string? Mobile { get; set; }

        public string? Fax { get; set; }

        public string? Email { get; set; }

        public string? Department { get; set; }

        public string? JobTitle { get; set; }

        public string? Notes { get; set; }

        public bool Enabled { get; set; }

        public string? CreateUser { get; set; }

        /// <summary>
        /// Non-nullable dates hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public string? ModifyUser { get; set; }

        public DateTime ModifyDate { get; set; }

        public virtual BAS_BP BP { get; set; } = null!;
    }
}
