namespace QuavoNix.PRINERO.Platform
{
    /// <summary>
    /// Database view of the inventory units; it has no key.
    /// </summary>
    public class View_InventoryUnit
    {
        public string InventoryUnit { get; set; } = null!;
    }
}
