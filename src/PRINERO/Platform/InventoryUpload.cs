/*
 * Records one uploaded inventory file together with its month label, period length in days and
 * upload time.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class InventoryUpload
    {
        public Guid InventoryUploadId { get; set; }
        public string? InventoryFile { get; set; }
        public string? InventoryMonth { get; set; }
        public int InventoryPeriodDays { get; set; }
        public DateTime UploadTime { get; set; }
    }
}
