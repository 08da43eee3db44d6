namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 出庫異動類型
/// </summary>
public class SMS_OutType
{
    public System.Guid Id { get; set; }
}
