/*
 * Links a purchase type to a user by their Guid ids only, with optional creation audit fields.
 */
namespace QuavoNix.PRINERO.Platform
{
    public class PUS_PurchaseTypeUser
    {
        public Guid Id { get; set; }
        public Guid TypeId { get; set; }
        public Guid UserId { get; set; }
        public string? CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
