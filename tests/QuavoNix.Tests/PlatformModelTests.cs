/*
 * Checks the EF Core model of PRINEROPlatformContext against a TestDb database. It confirms that
 * the model has no shadow properties, that two foreign keys to one class fill separate navigation
 * collections, that tables keyed by a non-Id column are found by that key, and that a keyless view
 * can be queried. Each instance resolves one context from its own TestDb and disposes that
 * database afterward.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using QuavoNix.PRINERO.Platform;
using Xunit;

namespace QuavoNix.Tests
{
    public class PlatformModelTests : IDisposable
    {
        private readonly TestDb _db = new();
        private readonly PRINEROPlatformContext _context;

        public PlatformModelTests()
        {
            _context = _db.Scope().GetRequiredService<PRINEROPlatformContext>();
        }

        public void Dispose() => _db.Dispose();

        /// <summary>
        /// Fills CompNo, code, name and the user columns so the row can be saved, reusing the code
        /// as the name.
        /// </summary>
        private static BAS_Currency Currency(string code) => new()
        {
            Id = Guid.NewGuid(), CompNo = "C1", CurrCode = code, CurrName = code, CreateUser = "t", ModifyUser = "t"
        };

        private static BAS_WH Warehouse(string code) => new()
        {
            Id = Guid.NewGuid(), CompNo = "C1", WHCode = code, WHName = code, CreateUser = "t", ModifyUser = "t"
        };

        [Fact]
        public void EveryRelationshipUsesAPropertyOfTheClasses()
        {
            // EF adds a shadow property when a relationship has no CLR foreign-key property. An
            // empty list therefore means every foreign key is declared on a class.
            var shadow = _context.Model.GetEntityTypes()
                .SelectMany(e => e.GetProperties())
                .Where(p => p.IsShadowProperty())
                .Select(p => $"{p.DeclaringType.DisplayName()}.{p.Name}");
            Assert.Empty(shadow);
        }

        [Fact]
        public void TwoReferencesToOneClassKeepTheirOwnCollections()
        {
            var twd = Currency("TWD");
            var usd = Currency("USD");
            var from = Warehouse("A");
            var to = Warehouse("B");
            _context.AddRange(twd, usd, from, to);
            // USD is the document currency and TWD the main currency, so each Currency row should
            // appear in exactly one of its two AP collections.
            _context.APS_AP.Add(new APS_AP { Id = Guid.NewGuid(), DocType = "AP", DocNo = "AP1", DocCurrId = usd.Id, MainCurrId = twd.Id });
            _context.SMS_StockTransferDetail.Add(new SMS_StockTransferDetail { Id = Guid.NewGuid(), FWHId = from.Id, WHId = to.Id });
            _context.SaveChanges();
            // Clearing the tracker makes Include load from the database rather than fix up
            // navigations from tracked entities.
            _context.ChangeTracker.Clear();

            var currencies = _context.BAS_Currency.Include(c => c.APS_APDocCurr).Include(c => c.APS_APMainCurr).ToDictionary(c => c.CurrCode);
            Assert.Single(currencies["USD"].APS_APDocCurr);
            Assert.Empty(currencies["USD"].APS_APMainCurr);
            Assert.Single(currencies["TWD"].APS_APMainCurr);
            Assert.Empty(currencies["TWD"].APS_APDocCurr);

            // The stock transfer goes from A (FWHId) to B (WHId), so each warehouse fills only the
            // collection for its own foreign key.
            var warehouses = _context.BAS_WH.Include(w => w.SMS_StockTransferDetailFWH).Include(w => w.SMS_StockTransferDetailWH).ToDictionary(w => w.WHCode);
            Assert.Single(warehouses["A"].SMS_StockTransferDetailFWH);
            Assert.Empty(warehouses["A"].SMS_StockTransferDetailWH);
            Assert.Single(warehouses["B"].SMS_StockTransferDetailWH);
            Assert.Empty(warehouses["B"].SMS_StockTransferDetailFWH);
        }

        [Fact]
        public void RowsAreFoundByTheirConfiguredKeys()
        {
            // SMM_AppRole is keyed by RoleId and BMM_Sign by SignId. Find works by primary key, so
            // finding these rows proves that those keys are configured.
            var role = new SMM_AppRole { RoleId = Guid.NewGuid(), RoleName = "Admin" };
            var sign = new BMM_Sign { SignId = Guid.NewGuid(), MemberName = "M" };
            _context.AddRange(role, sign);
            _context.SaveChanges();
            _context.ChangeTracker.Clear();

            Assert.Equal("Admin", _context.SMM_AppRole.Find(role.RoleId)!.RoleName);
            Assert.Equal("M", _context.BMM_Sign.Find(sign.SignId)!.MemberName);
        }

        [Fact]
        public void ViewIsReadWithoutAKey()
        {
            // Creates the view with raw SQL so the keyless mapping has a one-row source to read.
            _context.Database.ExecuteSqlRaw("CREATE VIEW View_InventoryUnit AS SELECT 'Box' AS InventoryUnit");
            Assert.Equal("Box", Assert.Single(_context.View_InventoryUnit).InventoryUnit);
        }
    }
}
