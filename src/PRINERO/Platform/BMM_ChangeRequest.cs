/*
 * Holds one change request against a preparation, keyed by a Guid and an int number. It stores the
 * request text plus separate academic and system replies, each with its own content, responder and
 * time, along with soft-delete and audit fields.
 */
namespace QuavoNix.PRINERO.Platform;

public class BMM_ChangeRequest
{
    public Guid ChangeRequestId { get; set; }
    public int ChangeRequestNo { get; set; }
    public Guid PreparationId { get; set; }
    public string? PreparationTitle { get; set; }
    public string? Applicant { get; set; }
    public string? RequestContent { get; set; }
    /// <summary>
    /// Non-nullable, so a new instance holds DateTime.MinValue until it is set, while the two
    /// response times stay null.
    /// </summary>
    public DateTime RequestTime { get; set; }
    public string? AcademicContent { get; set; }
    public string? AcademicResponder { get; set; }
    public DateTime? AcademicResponseTime { get; set; }
    public string? SystemContent { get; set; }
    public string? SystemResponder { get; set; }
    public DateTime? SystemResponseTime { get; set; }
    public string Status { get; set; } = "pending";   //處理狀態 待處理pending／執行中executing／回覆finished
    public string? CreateUser { get; set; }
    public DateTime CreateTime { get; set; }
    public string? UpdateUser { get; set; }
    public DateTime? UpdateTime { get; set; }
    public bool IsDeleted { get; set; }
}
