namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 調撥異動類型
/// </summary>
public class SMS_TransferType
{
    public System.Guid Id { get; set; }
}
