/*
 * Holds one authorization center record: area and area id, agent names and contacts, phone,
 * address and email fields, a master id, bank account fields, application and expiry dates, a
 * string Status, audit fields with a soft-delete flag, and its linked BMM_Group and
 * BMM_Preparation rows.
 */
using System;
using System.Collections.Generic;

namespace QuavoNix.QuavoNix.PRINERO.Platform;

public class BMM_AuthorizationCenter
{
    public Guid AuthorizationCenterId { get; set; }

    public string AgentArea { get; set; } = null!;

    public string AreaId { get; set; } = null!;

    public string AgentName { get; set; } = null!;

    public string? AgentSname { get; set; }

    public string? AgentName2 { get; set; }

    public string? AgentMan { get; set; }

    public string? AgentMan2 { get; set; }

    public string? AgentTelArea { get; set; }

    public string? AgentTelMain { get; set; }

    public string? AgentTelOther { get; set; }

    public string? AgentTelMobile { get; set; }

    public string? AgentTelFax { get; set; }

    public string? City { get; set; }

    public string? Canton { get; set; }

    public string? Zip { get; set; }

    public string? Address { get; set; }

    public string? AgentEmail { get; set; }

    public string? AgentLink { get; set; }

    public string AgentMasterId { get; set; } = null!;

    public int AgentGetMoney { get; set; }

    public string? AgentBankName { get; set; }

    public string? AgentBankAccount1 { get; set; }

    public string? AgentBankAccountBr { get; set; }

    public string? AgentBankAccount2 { get; set; }

    /// <summary>
    /// Both dates are nullable DateOnly values, and nothing here requires ExpireDate to fall after
    /// ApplyDate; null means the date is unset.
    /// </summary>
    public DateOnly? ApplyDate { get; set; }

    public DateOnly? ExpireDate { get; set; }

    public string? AgentNote { get; set; }

    /// <summary>
    /// Status is free text rather than an enum, so any string is accepted.
    /// </summary>
    public string Status { get; set; } = null!;

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    /// <summary>
    /// This is only a flag; this class does not filter on it, and the collections below are not
    /// narrowed by it.
    /// </summary>
    public bool IsDeleted { get; set; }

    public virtual ICollection<BMM_Group> BMM_Group { get; set; } = new List<BMM_Group>();

    public virtual ICollection<BMM_Preparation> BMM_Preparation { get; set; } = new List<BMM_Preparation>();
}
