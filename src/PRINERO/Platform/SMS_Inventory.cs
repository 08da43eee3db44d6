namespace QuavoNix.PRINERO.Platform;
/// <summary>
/// 庫存盤點單單頭
/// </summary>
public class SMS_Inventory
{
    public System.Guid Id { get; set; }
}
