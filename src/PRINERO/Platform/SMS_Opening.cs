namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 期初庫存
/// </summary>
public class SMS_Opening
{
    public System.Guid Id { get; set; }
    public System.Guid? WHId { get; set; }

    // Navigation properties
    public virtual BAS_WH? WH { get; set; }
}
